/*
 * Builds a lazily created, process-wide cache of lobby settings from the XML resource
 * "Config/ClientConfig" and answers lookups from it. Load walks each child element of the
 * document's second top-level node and hands it to every parser; each parser acts only on its own
 * element name, and the names are all distinct, so an element fills at most one table or object.
 * Until Load has run, every getter returns its fallback value or an object still holding its field
 * defaults. The plain classes after ClientConfig are data holders whose fields start at empty
 * strings, zero or one.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
/// <summary>
/// 用于记录一些大厅要提前缓存的xml数据
/// </summary>
public class ClientConfig
{
    /// <summary>
    /// Each dictionary is filled only by one parser during Load and emptied at the start of each
    /// Load, so lookups see only the most recent file.
    /// </summary>
    private Dictionary<int, string> mDictDocument = new Dictionary<int, string>();
    private Dictionary<int, string> mDictBonusSprite = new Dictionary<int, string>();
    private Dictionary<string, List<PlayerTitle>> mDictPlayerTitle = new Dictionary<string, List<PlayerTitle>>();
    private Dictionary<string, string> mDictGameTypeImage = new Dictionary<string, string>();
    private Dictionary<int, string> mDictNameString = new Dictionary<int, string>();
    private Dictionary<int, string> mDictEffectString = new Dictionary<int, string>();
    private Dictionary<string, int> mDictAudioInt = new Dictionary<string, int>();
    private Dictionary<int, string> mDicShowScore = new Dictionary<int, string>();
    private Dictionary<string, GiftSpineData> mDictGiftSpineData = new Dictionary<string, GiftSpineData>();
    private Dictionary<int, MengCardAudio> mDicMengCard = new Dictionary<int, MengCardAudio>();
    private Dictionary<string, string> mDicDes = new Dictionary<string, string>();
    /// <summary>
    /// These objects are created once and only have their fields overwritten by Load, never cleared
    /// or replaced. Their getters return this same instance, so a caller holding one sees later
    /// loads, and an element missing from a later file leaves the earlier values in place.
    /// </summary>
    private GMData mGMData = new GMData();
    private ImageData mImageData = new ImageData();
    private ShareID mShareID = new ShareID();
    private PrivateRoomData mPrivateRoomData = new PrivateRoomData();
    private ShopRequestData mShopRequestData = new ShopRequestData();

    private Dictionary<int, string> mDicCreatRoomTitle = new Dictionary<int, string>();

    static private ClientConfig mInst = null;
    /// <summary>
    /// The first access creates the instance without loading anything; Load must be called
    /// separately before the lookups return file data.
    /// </summary>
    static public ClientConfig Instance
    {
        get
        {
            if (mInst == null)
            {
                mInst = new ClientConfig();
            }
            return mInst;
        }
    }
    public PrivateRoomData GetPrivateRoomData() { return mPrivateRoomData; }

    /// <summary>
    /// Returns null when the game type has no GiftSpine entry, so callers must check before reading
    /// its fields.
    /// </summary>
    public GiftSpineData GetGiftSpineData(string str)
    {
        if(mDictGiftSpineData.ContainsKey(str))
        return mDictGiftSpineData[str];
        return null;
    }
    /// <summary>
    /// A missing id yields the fixed placeholder text 未知 rather than null, so the result can be
    /// shown directly.
    /// </summary>
    public string GetNameString(int id)
    {
       
        if (mDictNameString.ContainsKey(id))
            return mDictNameString[id];
        return "未知";
    }
    public string GetEffectString(int id)
    {

        if (mDictEffectString.ContainsKey(id))
            return mDictEffectString[id];
        return "未知";
    }
    /// <summary>
    /// -1 marks a key with no audio entry; real ids come from the file's integer "value" attribute.
    /// </summary>
    public int GetAudioID(string key)
    {

        if (mDictAudioInt.ContainsKey(key))
            return mDictAudioInt[key];
        return -1;
    }

    /// <summary>
    /// 获取文档xml数据
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public string GetDocString(int id)
    {
        if (mDictDocument.ContainsKey(id))
            return mDictDocument[id];
        return "未知";
    }
    public string GetDesString(string roomType)
    {
        if (mDicDes.ContainsKey(roomType))
            return mDicDes[roomType];
        return "未知";
    }
    public ShopRequestData GetShopRequestData(){
        return mShopRequestData;
    }
    /// <summary>
    /// 获取称谓
    /// </summary>
    /// <param name="GameType"></param>
    /// <param name="JiFen"></param>
    /// <returns></returns>
    public string GetPlayerTitle(string GameType,long JiFen)
    {
        // The list keeps file order, and the first range with Min <= JiFen <= Max wins, with both
        // bounds inclusive. For example, with ranges 0–99 and 100–199, a JiFen of 100 gets the
        // second title. With overlapping ranges, the earlier element wins, and a score outside all
        // ranges falls through to the placeholder.
        if (mDictPlayerTitle.ContainsKey(GameType))
        {
            List<PlayerTitle> list = mDictPlayerTitle[GameType];
            for (int i = 0, count = list.Count; i < count; ++i)
            {
                long min = list[i].Min;
                long max = list[i].Max;
                if (min <= JiFen&&max>=JiFen)
                {
                    return list[i].Title;
                }
            }
        }
        return "未知";
    }
    /// <summary>
    /// 获取游戏类型图片
    /// </summary>
    /// <param name="GameType"></param>
    /// <returns></returns>
    public string GetGameTypeSpriteName(string GameType)
    {
        if (mDictGameTypeImage.ContainsKey(GameType))
            return mDictGameTypeImage[GameType];
        return "未知";
    }
    public MengCardAudio GetMengCardAudio(int id)
    {
        if (mDicMengCard.ContainsKey(id))
            return mDicMengCard[id];
       
        return null;
    }
    /// <summary>
    /// 获取彩金图片
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public string GetBonusString(int id)
    {
        // Unlike most lookups here, a missing id returns null instead of placeholder text.
        if (!mDictBonusSprite.ContainsKey(id))
            return null;
        return mDictBonusSprite[id];
    }
    public string GetPrivateRoomScore(int Id)
    {
        // A missing id gives an empty string, not null or the placeholder.
        if (!mDicShowScore.ContainsKey(Id))
        {
            return string.Empty;
        }
        return mDicShowScore[Id];
    }
    public GMData GetGMData()
    {
        return mGMData;
    }
    public ShareID GetShareID()
    {
        return mShareID;
    }
    public ImageData GetImageData()
    {
        return mImageData;
    }


    public string GetTitlePath(int roomType) {
        // A room type with no title entry yields an empty string.
        if (!mDicCreatRoomTitle.ContainsKey(roomType))
        {
            return string.Empty;
        }
        return mDicCreatRoomTitle[roomType];
    }

    public void Load()
    {
        // If the resource cannot be loaded or is empty, Load returns before clearing anything, so
        // earlier data stays usable.
        XmlDocument doc = StaticFunction.LoadXml("Config/ClientConfig");
        if (doc == null)
            return;
        XmlNode xn = doc.FirstChild;
        if (xn == null)
            return;
        // Clearing first lets Load run again without Add throwing on keys kept from an earlier
        // load.
        mDictDocument.Clear();
        mDictEffectString.Clear();
        mDictBonusSprite.Clear();
        mDictPlayerTitle.Clear();
        mDictGameTypeImage.Clear();
        mDictNameString.Clear();
        mDictGiftSpineData.Clear();
        mDictAudioInt.Clear();
        mDicShowScore.Clear();
        mDicMengCard.Clear();
        mDicDes.Clear();
        mDicCreatRoomTitle.Clear();
        xn = xn.NextSibling;        // 才是游戏节点
        XmlNodeList xnl = xn.ChildNodes;

        // Non-element nodes such as comments or whitespace text fail the cast and are skipped.
        foreach (XmlNode roomNode in xnl)
        {
            XmlElement xe = roomNode as XmlElement;
            if (xe == null)
                continue;
            // Every element passes through all parsers, and each returns at once unless the
            // element name matches exactly, case included. An exception from any parser stops Load
            // midway, with the tables already cleared and only partly refilled.
            AnalysisDocument(xe);
            AnalyImageData(xe);
            AnalyGameTypeImage(xe);
            AnalyShareID(xe);
            AnalysisNameString(xe);
            AnalysisGiftSpineData(xe);
            AnalysisEffectString(xe);
            AnalysisAudioID(xe);
            AnalysisShopRequestData(xe);
            AnalysisPrivateRoomData(xe);
            AnalysisPrivateScore(xe);
            AnalysisMengCardAudio(xe);
            AnalysDes(xe);
            AnalysTitle(xe);
            AnalyPlayerTitle(xe);
            AnalyBonusData(xe);
            AnalyGMData(xe);
        }
    }
    void AnalysTitle(XmlElement rootNode) {
        if (rootNode == null)
            return;
        if (rootNode.Name != "title")
            return;
        // A missing attribute makes the indexer return null, so reading Value throws. A
        // non-numeric value makes Convert.ToInt32 throw FormatException. All parsers below read
        // attributes this way.
        int type = System.Convert.ToInt32(rootNode.Attributes["type"].Value);
        string str = rootNode.Attributes["str"].Value;
        // Dictionary.Add throws ArgumentException on a repeated key, so each title type, like each
        // id or key in the other tables, may appear only once in the file.
        mDicCreatRoomTitle.Add(type, str);
    }
    void AnalysisShopRequestData(XmlElement rootNode)
    {
        if (rootNode == null)
            return;
        if (rootNode.Name != "shop_request")
            return;

        // There is a single ShopRequestData, so with several shop_request elements the last one in
        // the file wins.
        mShopRequestData.time = System.Convert.ToInt32(rootNode.Attributes["time"].Value);
    }
    void AnalysisEffectString(XmlElement rootNode)
    {
        if (rootNode == null)
            return;
        if (rootNode.Name != "effect")
            return;
        int Id = System.Convert.ToInt32(rootNode.Attributes["id"].Value);
        string str = rootNode.Attributes["str"].Value;
        // The effect ids and the name_string ids live in separate tables, so the same number may
        // be used in both.
        mDictEffectString.Add(Id, str);
    }
    
    void AnalysisAudioID(XmlElement rootNode)
    {
        if (rootNode == null)
            return;
        if (rootNode.Name != "audio")
            return;
        string key = rootNode.Attributes["key"].Value;
        int val = System.Convert.ToInt32(rootNode.Attributes["value"].Value);
        mDictAudioInt.Add(key, val);
    }
    void AnalysisGiftSpineData(XmlElement rootNode)
    {
        if (rootNode == null)
            return;
        if (rootNode.Name != "GiftSpine")
            return;
        // GiftSpine entries are keyed by the game_type string, and all five float attributes are
        // required.
        string str = rootNode.Attributes["game_type"].Value;
        GiftSpineData mdata = new GiftSpineData();
        // Values are parsed with the invariant culture, so a value like "1.5" reads the same on
        // every device.
        mdata.scale = float.Parse(rootNode.Attributes["scale"].Value, CultureInfo.InvariantCulture);
        mdata.speed = float.Parse(rootNode.Attributes["speed"].Value, CultureInfo.InvariantCulture);
        mdata.offset_x = float.Parse(rootNode.Attributes["offset_x"].Value, CultureInfo.InvariantCulture);
        mdata.offset_y = float.Parse(rootNode.Attributes["offset_y"].Value, CultureInfo.InvariantCulture);
        mdata.life_time = float.Parse(rootNode.Attributes["life_time"].Value, CultureInfo.InvariantCulture);
        mDictGiftSpineData.Add(str, mdata);
    }
    void AnalysisNameString(XmlElement rootNode)
    {
        if (rootNode == null)
            return;
        if (rootNode.Name != "name_string")
            return;
        int Id = System.Convert.ToInt32(rootNode.Attributes["id"].Value);
        string str = rootNode.Attributes["str"].Value;
        mDictNameString.Add(Id,str);
    }
    void AnalysisDocument(XmlElement rootNode)
    {
        if (rootNode == null)
            return;
        if (rootNode.Name != "doc")
            return;
        int Id = System.Convert.ToInt32(rootNode.Attributes["id"].Value);
        string str = rootNode.Attributes["str"].Value;
        mDictDocument.Add(Id,str);
    }

    void AnalysDes(XmlElement rootNode) {
        if (rootNode == null)
            return;
        if (rootNode.Name != "des")
            return;

        string rptype = rootNode.Attributes["roomType"].Value;
        string str = rootNode.Attributes["str"].Value;
        mDicDes.Add(rptype, str);
    }

    void AnalyGMData(XmlElement rootNode)
    {
        if (rootNode == null)
            return;
        if (rootNode.Name != "gm")
            return;
        // The attribute named "bool" must hold an integer; text such as "true" makes
        // Convert.ToInt32 throw FormatException.
        mGMData.isCanOpenGMGUI = System.Convert.ToInt32(rootNode.Attributes["bool"].Value);
    }

    void AnalysisPrivateRoomData(XmlElement rootNode) {
        if (rootNode == null)
            return;
        if (rootNode.Name != "privateroom")
            return;
        // All three attributes are required, and a later privateroom element overwrites all three
        // fields.
        mPrivateRoomData.id = System.Convert.ToInt32(rootNode.Attributes["id"].Value);
        mPrivateRoomData.jinyuanzi_sub = System.Convert.ToInt32(rootNode.Attributes["jinyuanzi_sub"].Value);
        mPrivateRoomData.changkaitou_sub = System.Convert.ToInt32(rootNode.Attributes["changkaitou_sub"].Value);
    }

    void AnalysisPrivateScore(XmlElement roomNode)
    {
        if (roomNode == null)
            return;
        if (roomNode.Name != "score")
            return;
        int roomType = System.Convert.ToInt32(roomNode.Attributes["id"].Value);
        string Str = roomNode.Attributes["str"].Value;
        mDicShowScore.Add(roomType, Str);
    }

    void AnalysisMengCardAudio(XmlElement roomNode)
    {
        if (roomNode == null)
            return;
        if (roomNode.Name != "meng_audio")
            return;
        // A fresh object is made per element, so each id keeps its own values.
        MengCardAudio auido = new MengCardAudio();
        auido.id = System.Convert.ToInt32(roomNode.Attributes["id"].Value);
        auido.wuman = System.Convert.ToInt32(roomNode.Attributes["wuman"].Value);
        auido.man = System.Convert.ToInt32(roomNode.Attributes["man"].Value);
        // The entry is keyed by the element's own id attribute, which GetMengCardAudio then looks
        // up.
        mDicMengCard.Add(auido.id, auido);
    }

    void AnalyImageData(XmlElement rootNode)
    {
        if (rootNode == null)
            return;
        if (rootNode.Name != "image")
            return;
        // Only the name is stored; a later image element overwrites it.
        mImageData.name = rootNode.Attributes["name"].Value;
    }
    void AnalyGameTypeImage(XmlElement rootNode)
    {
        if (rootNode == null)
            return;
        if (rootNode.Name != "gametype_image")
            return;
        string GameType = rootNode.Attributes["game_type"].Value;
        string ImageStr = rootNode.Attributes["sprite_name"].Value;
        mDictGameTypeImage.Add(GameType, ImageStr);
    }
    void AnalyPlayerTitle(XmlElement rootNode)
    {
        if (rootNode == null)
            return;
        if (rootNode.Name != "player_title")
            return;
        PlayerTitle mPlayerTitle = new PlayerTitle();
        string GameType = rootNode.Attributes["game_type"].Value;
        mPlayerTitle.GameType= GameType;
        mPlayerTitle.Title = rootNode.Attributes["str"].Value;
        // Min and Max are parsed as 32-bit integers, so bounds beyond that range fail to parse
        // even though GetPlayerTitle compares them with a long score.
        mPlayerTitle.Min = System.Convert.ToInt32(rootNode.Attributes["min"].Value);
        mPlayerTitle.Max = System.Convert.ToInt32(rootNode.Attributes["max"].Value);
        // Titles are grouped per game type in the order they appear, which decides the winner
        // among overlapping ranges in GetPlayerTitle.
        if (mDictPlayerTitle.ContainsKey(GameType))
        {
            mDictPlayerTitle[GameType].Add(mPlayerTitle);
        }
        else
        {
            List<PlayerTitle> list = new List<PlayerTitle>();
            list.Add(mPlayerTitle);
            mDictPlayerTitle.Add(GameType, list);
        }

    }
    void AnalyBonusData(XmlElement rootNode)
    {
        if (rootNode == null)
            return;
        if (rootNode.Name != "bonus")
            return;
        int Id = System.Convert.ToInt32(rootNode.Attributes["id"].Value);
        string str = rootNode.Attributes["str"].Value;
        mDictBonusSprite.Add(Id,str);
    }
    void AnalyShareID(XmlElement rootNode)
    {
        if (rootNode == null)
            return;
        if (rootNode.Name != "ShareID")
            return;
        // All four ids are required on the single ShareID element, and a later ShareID element
        // replaces every one of them.
        mShareID.hallID = System.Convert.ToInt32(rootNode.Attributes["hall_id"].Value) ;
        mShareID.mailID = System.Convert.ToInt32(rootNode.Attributes["mail_id"].Value);
        mShareID.winID = System.Convert.ToInt32(rootNode.Attributes["win_id"].Value); 
        mShareID.moneylessID = System.Convert.ToInt32(rootNode.Attributes["moneyless_id"].Value);
    }
}
/// <summary>
/// Every string field starts empty rather than null, so comparisons on an unfilled RoomData return
/// false instead of throwing.
/// </summary>
public class RoomData
{
    public string room_type = string.Empty;
    public string game_type = string.Empty;
    public string chall_type = string.Empty;
    public string room_name = string.Empty;
    public string room_icon = string.Empty;
    public string room_back = string.Empty;
    public string room_scenes = string.Empty;
    public int enter_score = 0;
    public string flower_name = string.Empty;
    public string game_name = string.Empty;

    public bool IsJinYuanZi() {
        // An exact, case-sensitive comparison: only the literal "MahJongJinYuanZi" counts.
        return game_type == "MahJongJinYuanZi";
    }
    public bool IsChangKaiTou() {
        return game_type == "MahJongChangKaiTou";
    }
}
public class GameData
{
    public string game_type = string.Empty;
    public string game_name = string.Empty;
    public string game_icon = string.Empty;
    public string game_back = string.Empty;
    public string game_scene = string.Empty;
    /// <summary>
    /// The list starts empty, never null, so it can be iterated or added to at once.
    /// </summary>
    public List<string> roomList = new List<string>();
}

public class MailData
{
    public int mMailMaxShowNum;
}

public class FriendNumData
{
    public int mFriendMaxShowNum;
}

public class BonusData
{
    /// <summary>
    /// All three values start at zero until assigned.
    /// </summary>
    public double bonus_Time = 0;
    public int bonus_Money = 0;
    public int bonus_Count = 0;
}
public class VipPlusData
{
    /// <summary>
    /// These three start at 1 rather than 0.
    /// </summary>
    public double shop_plus = 1;
    public double bonus_plus = 1;
    public double signin_plus = 1;
}
public class CoolingsData
{
    public int cooling_Time;
}

public class SafeSaveMoneyData
{
    /// <summary>
    /// All four values start at zero until assigned.
    /// </summary>
    public long self_Money_Min = 0;
    public long free_Save_Rate_Money = 0;
    public long max_Save_Rate_Money = 0;
    public double save_Rate = 0;
}

public class InputData
{
    public int name_max_long;
    public int note_max_long;
    public int safe_psw_max_long;
}
public class VisitorData
{
    public int visitor_number;
}
public class BackpackData
{
    public int MaxSize;
}
/// <summary>
/// Every address field starts as an empty string, so an unset one is empty rather than null.
/// </summary>
public class GameUrlData
{
    public string retmsg_url = string.Empty;
    public string login_url = string.Empty;
    public string bind_url = string.Empty;
    public string usekey_url = string.Empty;
    public string pay_url = string.Empty;
    public string report_url = string.Empty;
    public string sms_url = string.Empty;
    public string sms_bind_url = string.Empty;
    public string sms_check_url = string.Empty;
    public string sms_bind_check = string.Empty;
    public string sms_repwd_url = string.Empty;
    public string alipay_url = string.Empty;
    public string uphead = string.Empty;
    public string activity_url = string.Empty;
    public string server_cfg_url = string.Empty;
    public string pay_ios_url = string.Empty;
    public string wechat_pay_url = string.Empty;
    public string wechat_info = string.Empty;
}
public class SMSData
{
    public string url = string.Empty;
    /// <summary>
    /// The interval has no initializer and so starts at zero.
    /// </summary>
    public int SMS_NtervalTime;

}
public class AlipayData {
    public string url = string.Empty;
}
public class PaoMaDengShowData
{
    /// <summary>
    /// Both counts start at zero.
    /// </summary>
    public int horn_id = 0;
    public int count = 0;
}
public class JiFenClearData
{
    public int id = 0;

}
/// <summary>
/// The formulas are held as strings, all empty until assigned; nothing in this class evaluates
/// them.
/// </summary>
public class Formula
{
    /// <summary>
    /// 升级到下一级获得彩金公式 
    /// </summary>
    public string lv_bouns_plus_money = string.Empty;
    /// <summary>
    /// 上阴桃子 当前最大倍数低于最小倍数 
    /// </summary>
    public string get_son = string.Empty;
    /// <summary>
    /// 游戏积分结算公式 
    /// </summary>
    public string get_bet_1 = string.Empty;
    /// <summary>
    /// get_bet_2 to get_bet_5 have the same string form as get_bet_1 and also start empty.
    /// </summary>
    public string get_bet_2 = string.Empty;
    public string get_bet_3 = string.Empty;
    public string get_bet_4 = string.Empty;
    public string get_bet_5 = string.Empty;
}
