/*
 * Loads the config lazily on first access into a single shared instance. One pass over the root's
 * child elements sorts each element into a table by its name. A later duplicate id overwrites an
 * earlier one, and volume values keep the order in the file. Getters return an empty string, 0 or
 * null for unknown ids. The dictionary getters return the live tables themselves.
 */
using System;
using System.Collections.Generic;
using System.Xml;

/// <summary>
/// 聊天配置 (Config/ChatConfig): 语音频道参数, 气泡显示时间, 快捷用语, 表情, 语音动画,
/// 切换按钮图片, 音量档位与跑马灯快捷用语. 第一次取 Instance 时读入.
/// </summary>
public class ChatConfig
{
    private static ChatConfig mInst = null;
    public static ChatConfig Instance
    {
        get
        {
            if (mInst == null)
            {
                mInst = new ChatConfig();
                // Load runs only on first access. A missing file leaves every table empty while
                // Instance stays set, so it is not retried.
                mInst.Load();
            }
            return mInst;
        }
    }

    private Dictionary<int, string> mDictChannel = new Dictionary<int, string>();
    private Dictionary<int, int> mDictTextTime = new Dictionary<int, int>();
    private Dictionary<string, string> mDictWords = new Dictionary<string, string>();
    private Dictionary<int, ChatFace> mDictFace = new Dictionary<int, ChatFace>();
    private Dictionary<int, ChatFace> mDictVoice = new Dictionary<int, ChatFace>();
    private Dictionary<int, string> mDictChange = new Dictionary<int, string>();
    private List<int> mListVolume = new List<int>();
    private Dictionary<int, PaoMaDengQuickData> mDictPaoMaDengWords = new Dictionary<int, PaoMaDengQuickData>();

    public string GetChatChannel(int id)
    {
        if (!mDictChannel.ContainsKey(id))
            return string.Empty;
        return mDictChannel[id];
    }

    /// <summary>
    /// 0 文字气泡, 1 语音条, 3 表情的显示秒数.
    /// </summary>
    public int GetChannelTextTime(int id)
    {
        if (!mDictTextTime.ContainsKey(id))
            return 0;
        return mDictTextTime[id];
    }

    /// <summary>
    /// 快捷用语的编号换成文字; 不是编号的文字返回 null.
    /// </summary>
    public string GetChatWordsString(string key)
    {
        // A null key is checked first because Dictionary throws on a null key. Text that is not a
        // phrase number returns null.
        if (key == null || !mDictWords.ContainsKey(key))
            return null;
        return mDictWords[key];
    }

    public Dictionary<string, string> GetDictChatWords()
    {
        // Returns the live table; ChatChannelGUI builds its buttons in this table's enumeration
        // order.
        return mDictWords;
    }

    public ChatFace GetFaceString(int id)
    {
        if (!mDictFace.ContainsKey(id))
            return null;
        return mDictFace[id];
    }

    public Dictionary<int, ChatFace> GetDictFace()
    {
        return mDictFace;
    }

    public ChatFace GetVoiceString(int id)
    {
        if (!mDictVoice.ContainsKey(id))
            return null;
        return mDictVoice[id];
    }

    public string GetChangeText(int id)
    {
        if (!mDictChange.ContainsKey(id))
            return string.Empty;
        return mDictChange[id];
    }

    /// <summary>
    /// 音量换成要点亮的格数: 达到的档位个数.
    /// </summary>
    public int GetVolumeData(int value)
    {
        // Example: thresholds 20, 50, 80 and value 60: i=0 gives 1, i=1 gives 2, and i=2 is not
        // reached, so 2 cells light. A value below the first threshold gives 0.
        int index = 0;
        for (int i = 0; i < mListVolume.Count; ++i)
        {
            if (value >= mListVolume[i])
                index = i + 1;
        }
        return index;
    }

    public Dictionary<int, PaoMaDengQuickData> GetDictPaoMaDengWordsData()
    {
        return mDictPaoMaDengWords;
    }

    public PaoMaDengQuickData GetPaoMaDengString(int id)
    {
        if (!mDictPaoMaDengWords.ContainsKey(id))
            return null;
        return mDictPaoMaDengWords[id];
    }

    public void Load()
    {
        XmlDocument doc = StaticFunction.LoadXml("Config/ChatConfig");
        if (null == doc)
            return;
        // All tables are cleared before reading, so calling Load again replaces them instead of
        // merging.
        mDictChannel.Clear();
        mDictTextTime.Clear();
        mDictWords.Clear();
        mDictFace.Clear();
        mDictVoice.Clear();
        mDictChange.Clear();
        mListVolume.Clear();
        mDictPaoMaDengWords.Clear();
        XmlNodeList nodes = doc.DocumentElement.ChildNodes;
        for (int i = 0; i < nodes.Count; ++i)
        {
            XmlElement node = nodes[i] as XmlElement;
            if (null == node)
                continue;
            // Elements with other names are ignored.
            switch (node.Name)
            {
                case "channel":
                    mDictChannel[ToInt(node, "id")] = node.GetAttribute("str");
                    break;
                case "text_time":
                    mDictTextTime[ToInt(node, "id")] = ToInt(node, "time");
                    break;
                case "words":
                    // Phrases are keyed by the raw id string, unlike the other tables, so "01" and
                    // "1" would be two separate keys.
                    mDictWords[node.GetAttribute("id")] = node.GetAttribute("str");
                    break;
                case "face":
                    mDictFace[ToInt(node, "id")] = AnalyFace(node);
                    break;
                case "voice":
                    mDictVoice[ToInt(node, "id")] = AnalyFace(node);
                    break;
                case "change":
                    mDictChange[ToInt(node, "id")] = node.GetAttribute("str");
                    break;
                case "volume":
                    mListVolume.Add(ToInt(node, "value"));
                    break;
                case "paomadeng":
                    PaoMaDengQuickData data = new PaoMaDengQuickData();
                    data.title = node.GetAttribute("title");
                    data.content = node.GetAttribute("content");
                    mDictPaoMaDengWords[ToInt(node, "id")] = data;
                    break;
            }
        }
    }

    private ChatFace AnalyFace(XmlElement node)
    {
        ChatFace face = new ChatFace();
        face.face_name = node.GetAttribute("name");
        face.face_animation = node.GetAttribute("animation");
        face.face_time = ToInt(node, "time");
        face.face_speed = ToInt(node, "speed");
        // Loop is on only when the attribute parses to exactly 1.
        face.face_loop = ToInt(node, "loop") == 1;
        face.face_man = ToInt(node, "man");
        face.face_wuman = ToInt(node, "wuman");
        face.face_man1 = ToInt(node, "man1");
        face.face_wuman1 = ToInt(node, "wuman1");
        return face;
    }

    /// <summary>
    /// 没有的属性读作 0.
    /// </summary>
    private static int ToInt(XmlElement node, string name)
    {
        string value = node.GetAttribute(name);
        // An absent attribute reads as an empty string and returns 0. Non-numeric text such as
        // "3a" makes Convert.ToInt32 throw FormatException and stops the load.
        return string.IsNullOrEmpty(value) ? 0 : Convert.ToInt32(value);
    }
}

/// <summary>
/// 表情或语音动画: 特效预制名, 显示秒数, 帧动画, 男女声音效 (音效 id).
/// </summary>
public class ChatFace
{
    public string face_name = string.Empty;
    public string face_animation = string.Empty;
    public int face_time;
    public int face_speed;
    public bool face_loop;
    public int face_man;
    public int face_wuman;
    public int face_man1;
    public int face_wuman1;
}

/// <summary>
/// 跑马灯快捷用语: 按钮上的标题与发送的内容.
/// </summary>
public class PaoMaDengQuickData
{
    public string title = string.Empty;
    public string content = string.Empty;
}
