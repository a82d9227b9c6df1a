/*
 * Loads prototype tables into a lazily created singleton and serves lookups by ID, type name, kind
 * and main ID. LoadXml first reads the ProtoType table of attribute definitions and then each
 * named tab-separated table. For every row it creates one object through reflection from the table
 * name and files it in a global ID dictionary and a per-type list. Load wraps this in the Loading
 * and Ready states, and Release empties the loaded data. ReLoadData merges one XML file from the
 * project's Resources folder into the same dictionaries.
 */
using System.Collections.Generic;
using UnityEngine;
using DG;
using DG.Tweening;
using System.Xml;
using System.Reflection;

public class PrototypeManager : ILoad
{
	EnumObjectState state = EnumObjectState.Initial;

	/// <summary>
	/// This is global across all tables: an ID appears once, and the first object loaded with it is
	/// kept.
	/// </summary>
	Dictionary<int, PrototypeData> mAllPrototypeDict = new Dictionary<int, PrototypeData>();
    /// <summary>
    /// Lists are keyed by table or XML type name and hold only objects that also entered
    /// mAllPrototypeDict.
    /// </summary>
    Dictionary<string, List<PrototypeData>> mAllPrototyByType = new Dictionary<string, List<PrototypeData>>();
    Dictionary<string, PrototypeStaticData> m_DicAllStaticTable = new Dictionary<string, PrototypeStaticData>();
    /// <summary>
    /// Filled by InitData, which maps each attribute enum to its type name and, in the next
    /// dictionary, to its replace flag.
    /// </summary>
    Dictionary<ATTRIB_TYPE.TAttribType, string> m_DicDataTypeDefine = new Dictionary<ATTRIB_TYPE.TAttribType, string>();
    Dictionary<ATTRIB_TYPE.TAttribType, bool> m_DicDataIsRePlace = new Dictionary<ATTRIB_TYPE.TAttribType, bool>();
    /// <summary>
    /// Column attribute lists per table name, in header order.
    /// </summary>
    Dictionary<string, List<ATTRIB_TYPE.TAttribType>> m_DicTypeAllData = new Dictionary<string, List<ATTRIB_TYPE.TAttribType>>();

	public bool bool_LoadXml = true;

    public PrototypeManager()
	{
	}
    static PrototypeManager mManager = null;
    public static PrototypeManager GetInstance()
    {
        if (mManager == null)
        {
            mManager = new PrototypeManager();
        }
        return mManager;
    }

    public List<ATTRIB_TYPE.TAttribType> GetEunmListByTypename(string nameType)
    {
        // Null when the table was not loaded.
        List<ATTRIB_TYPE.TAttribType> m_Value = null;
        if (m_DicTypeAllData.TryGetValue(nameType, out m_Value))
            return m_Value;

        return m_Value;
    }
    public string GetTypeByEnumID(ATTRIB_TYPE.TAttribType enumID)
    {
        // Empty string when the enum has no ProtoType row.
        string m_Value = string.Empty;

        if (m_DicDataTypeDefine.TryGetValue(enumID,out m_Value))
            return m_Value;

        return m_Value;
    }
    private void LoadXMLData(string name)
    {
        XmlDocument xd = StaticFunction.LoadXml("Config" + name);

        if (xd == null)
        {
            Debug.LogError("No " + name);
            return;
        }
        // The root is taken as the node after the first. Its type attribute names a class in this
        // assembly, and an unknown name ends the load silently.
        XmlNode node = xd.FirstChild.NextSibling;
        string typename = node.Attributes["type"].Value;

        Assembly asm = Assembly.GetExecutingAssembly();
        System.Type t = asm.GetType(typename);

        if (t == null)
            return;


        XmlNodeList xnList = node.ChildNodes;
        List<PrototypeData> proList = null;
        for (int i = 0; i < xnList.Count; i++)
        {
            XmlNode xn = xnList[i];
            // Each child node becomes one instance of that class, which reads its own fields from
            // the node.
            PrototypeData pt = System.Activator.CreateInstance(t) as PrototypeData;
            pt.LoadData(xn);

            if (!mAllPrototypeDict.ContainsKey(pt.mPrototypeID))
            {
                mAllPrototypeDict.Add(pt.mPrototypeID, pt);
                //add type
                if (!mAllPrototyByType.TryGetValue(typename, out proList))
                {
                    proList = new List<PrototypeData>();
                    mAllPrototyByType.Add(typename, proList);
                }
                proList.Add(pt);
            }
            else
            {
                GameDebug.LogError("Prototype repeat key flie: " + name + " ,prototypeID: " + pt.mPrototypeID);
            }
        }
    }

    private void LoadData(string name)
    {
        string[] rows = GameTableParser.GetDataFromStaticTable("DataTable/" + name);

        // A table needs a header line and at least one more; empty text splits into a single empty
        // line and returns here.
        if (rows.Length < 2)
        {
            return;
        }

        // The table name doubles as the class name looked up in this assembly and as the key in
        // the type dictionaries.
        string typename = name;

        // data type
        Assembly asm = Assembly.GetExecutingAssembly();
        System.Type t = asm.GetType(typename);

        if (t == null)
        {
            GameDebug.LogError("Type Error");
            return;
        }

        string[] headerCells = rows[0].Split('\t');
        if (headerCells.Length < 1)
        {
            return;
        }

        List<ATTRIB_TYPE.TAttribType> m_ListAllData = new List<ATTRIB_TYPE.TAttribType>();
        for (int i = 0; i < headerCells.Length; ++i)
        {
            // Each header cell must be an attribute enum name; Enum.Parse throws on any other
            // text, which stops the whole load.
            ATTRIB_TYPE.TAttribType m_CurType = (ATTRIB_TYPE.TAttribType)System.Enum.Parse(typeof(ATTRIB_TYPE.TAttribType), headerCells[i]);
            m_ListAllData.Add(m_CurType);
        }
        // Add throws if the same table name is loaded twice, so each name may be passed to
        // LoadData once per load.
        m_DicTypeAllData.Add(name, m_ListAllData);

        List<PrototypeData> proList = null;
        for (int i = 1; i < rows.Length; ++i)
        {
            // Lines with fewer than two cells, such as blank ones, are skipped.
            string[] cells = rows[i].Split('\t');

            if (cells.Length < 2)
            {
                continue;
            }

            PrototypeData pt = System.Activator.CreateInstance(t) as PrototypeData;

            // The instance fills itself from the cells, given the table name.
            pt.LoadData(cells, typename);

            // A repeated ID, whether from this table or an earlier one, is logged and the row is
            // kept out of both dictionaries.
            if (!mAllPrototypeDict.ContainsKey(pt.mPrototypeID))
            {
                mAllPrototypeDict.Add(pt.mPrototypeID, pt);
                //add type
                if (!mAllPrototyByType.TryGetValue(typename, out proList))
                {
                    proList = new List<PrototypeData>();
                    mAllPrototyByType.Add(typename, proList);
                }
                proList.Add(pt);
            }
            else
            {
                GameDebug.LogError("Prototype repeat key flie: " + name + " ,prototypeID: " + pt.mPrototypeID);
            }
        }
    }

    void LoadStaticTable(string name)
    {
        // Builds the named PrototypeStaticData class and lets it read from
        // Data/static_table/<name>; the first table stored under a name is kept.
        Assembly asm = Assembly.GetExecutingAssembly();
        System.Type t = asm.GetType(name);

        PrototypeStaticData pt = System.Activator.CreateInstance(t) as PrototypeStaticData;

        string rFileStream = "Data/static_table/" + name;
      
        pt.OnLoadData(rFileStream);
      

        if (!m_DicAllStaticTable.ContainsKey(name))
        {
            m_DicAllStaticTable.Add(name, pt);
        }
        else
        {
            Game.Instance.Print("Prototype repeat key flie:{} ,prototypeID:{1}", name,pt.m_nGlobalID);
        }

    }

    void InitData()
    {
        // Rows of the ProtoType table are comma-separated, and the header line is skipped. Columns
        // 1, 3 and 5 give the attribute enum name, its type name and a replace flag read by
        // Boolean.Parse.
        string[] rows = GameTableParser.GetDataFromStaticTable("DataTable/" + "ProtoType");

        for (int i = 1; i < rows.Length; ++i)
        {
            string[] cells = rows[i].Split(',');

            if (cells.Length < 2)
            {
                continue;
            }
            ATTRIB_TYPE.TAttribType m_EnumAttrib = (ATTRIB_TYPE.TAttribType)System.Enum.Parse(typeof(ATTRIB_TYPE.TAttribType), cells[1]);
            string name = cells[3];
			bool bReplace = System.Boolean.Parse(cells[5]);
            // The first row for an enum wins, and a rerun after Release adds nothing because both
            // dictionaries survive it.
            if (!m_DicDataTypeDefine.ContainsKey(m_EnumAttrib))
            {
                m_DicDataTypeDefine.Add(m_EnumAttrib, name);
                m_DicDataIsRePlace.Add(m_EnumAttrib, bReplace);
            }
        }
    }
    
    public void LoadXml()
    {
        InitData();

        // Order matters for duplicate IDs: a table loaded earlier keeps the ID over later ones.
        LoadData("AchievementPrototype");
        LoadData("StatisticsPrototype");
        LoadData("ItemPrototype");
        LoadData("SharePrototype");
        LoadData("StoreItemPrototype");
		LoadData("AudioPrototype");
        LoadData("SignInSevenProtoType");
        LoadData("MissionPrototype");
		LoadData("SpendPrototype");
		LoadData("ExpPrototype");
		LoadData("WordPrototype");
        // Reached only if every table loaded without an exception.
        bool_LoadXml = false;
	}


	public void Load()
	{
		// There is no state check here, so Release must come between two calls.
		State = EnumObjectState.Loading;


        LoadXml();

		State = EnumObjectState.Ready;
		
	}

    /// <summary>
    /// Type definitions are kept; per-table column lists are cleared so LoadXml may run again
    /// after Release.
    /// </summary>
    public void Release()
    {
        m_DicTypeAllData.Clear();
        mAllPrototypeDict.Clear();
        mAllPrototyByType.Clear();
        m_DicAllStaticTable.Clear();
    }

	public EnumObjectState State
	{
		get { return state; }
		private set { state = value; }
	}

    public T GetStaiticTable<T>(string name) where T : PrototypeStaticData
    {
        // The stored object is cast to T, so asking for the wrong subclass throws
        // InvalidCastException; unknown names give null.
        PrototypeStaticData data = null;
        if (m_DicAllStaticTable.TryGetValue(name, out data))
        {
            return (T)data;
        }

        return null;

    }

    public T GetPrototype<T>(int prototypeID) where T : PrototypeData
	{
		PrototypeData data = null;
		// An ID holding another PrototypeData subclass makes the cast fail, which is caught and
		// returned as null, the same as an unknown ID.
		if(mAllPrototypeDict.TryGetValue(prototypeID, out data))
		{
            if (data == null)
                return null;
            
            try
            {
                
                return (T)data;
                
            }
            catch
            {
                return null;
            }
            

		}
		
		return null;
	}

    public bool GetWhetherReplace(ATTRIB_TYPE.TAttribType protoType)
    {
        // Attributes that are not listed count as not replaceable.
        if (m_DicDataIsRePlace.ContainsKey(protoType))
        {
            return m_DicDataIsRePlace[protoType];
        }
        return false;
    }
    public List<PrototypeData> GetDataByKindID(int kindID)
    {
        // Returns null when nothing is loaded but an empty list when prototypes exist and none
        // match; each call scans every prototype.
        if (mAllPrototypeDict == null || mAllPrototypeDict.Count <= 0)
            return null;
        List<PrototypeData> rList = new List<PrototypeData>();
        foreach (KeyValuePair<int, PrototypeData> iter in mAllPrototypeDict)
        {
            if (PrototypeData.GetKindID(iter.Key) == kindID)
            {
                rList.Add(iter.Value);
            }
        }
        return rList;
    }


    /// <summary>
    /// The main ID is the kind ID less its last three digits: 7001001 is of kind 7001, main 7.
    /// </summary>
    public List<PrototypeData> GetDataByMainID(int mainID)
    {
        // Same null-versus-empty rule and full scan as GetDataByKindID.
        if (mAllPrototypeDict == null || mAllPrototypeDict.Count <= 0)
            return null;
        List<PrototypeData> rList = new List<PrototypeData>();
        foreach (KeyValuePair<int, PrototypeData> iter in mAllPrototypeDict)
        {
            if (PrototypeData.GetKindID(iter.Key) / 1000 == mainID)
            {
                rList.Add(iter.Value);
            }
        }
        return rList;
    }

    public List<PrototypeData> GetDataListByType(string type)
    {
        if (mAllPrototyByType == null || mAllPrototyByType.Count <= 0)
            return null;
        List<PrototypeData> rList;
        // Returns the stored list itself, so callers that modify it change the manager's data.
        if (mAllPrototyByType.TryGetValue((type),out rList))
        {
            return rList;
        }

        return null;
    }

    public void ReLoadData(string name)
    {
        // Reads straight from the Resources/Config folder under Application.dataPath on disk
        // rather than through Resources, so it works only where that folder exists, as in the
        // editor.
        if (!System.IO.File.Exists(Application.dataPath + "/Resources/Config/" + name+ ".xml"))
        {
            GameDebug.Log(name+" is not exists");
            return;
        }
        XmlDocument xml = new XmlDocument();
        xml.XmlResolver = null;
        var reader = System.IO.File.OpenText(Application.dataPath + "/Resources/Config/" + name + ".xml");
        GameDebug.Log(name);
        xml.LoadXml(reader.ReadToEnd());
        // Same layout as LoadXMLData: the root is the node after the first, and its type attribute
        // picks the class.
        XmlNode node = xml.FirstChild.NextSibling;
        string typename = node.Attributes["type"].Value;

        Assembly asm = Assembly.GetExecutingAssembly();
        System.Type t = asm.GetType(typename);

        if (t == null)
        {
            if (reader != null)
            {
                reader.Close(); // 最后关闭打开的文件
            }
            return;
        }

        XmlNodeList xnList = node.ChildNodes;
        List<PrototypeData> proList = new List<PrototypeData>();
        for (int i = 0; i < xnList.Count; i++)
        {
            XmlNode xn = xnList[i];
            PrototypeData pt = System.Activator.CreateInstance(t) as PrototypeData;
            pt.LoadData(xn);

            if (!mAllPrototypeDict.ContainsKey(pt.mPrototypeID))
            {
                mAllPrototypeDict.Add(pt.mPrototypeID, pt);
                if (!mAllPrototyByType.TryGetValue(typename, out proList))
                {
                    proList = new List<PrototypeData>();
                    mAllPrototyByType.Add(typename, proList);
                }
                proList.Add(pt);
            }
            else
            {
                // A known ID is replaced only in the ID dictionary, so GetPrototype returns the
                // new object while GetDataListByType still holds the earlier one.
                mAllPrototypeDict[pt.mPrototypeID] = pt;
            }
        }
        if (reader != null)
        {
            reader.Close(); // 最后关闭打开的文件
        }
    }
}
