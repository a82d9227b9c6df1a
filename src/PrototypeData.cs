/*
 * Base for prototype records loaded from an XML node or from one table row. Both LoadData
 * overloads set the table name and ID, then call OnLoadData and then InitProperTy, which
 * subclasses override in that order. ParsingXMLNode turns a row into typed values keyed by
 * attribute, using the type names registered in PrototypeManager.
 */
using System.Collections.Generic;
using System.Xml;

/// <summary>
/// 原型数据基类: 由 PrototypeManager 从 XML 节点或表格的一行读入.
/// 表格第一列是原型 ID (TYPE_ID).
/// </summary>
public class PrototypeData
{
    /// <summary>
    /// Stays 0 when the id attribute is absent. A failed TryParse also writes 0.
    /// </summary>
    public int mPrototypeID;

    /// <summary>
    /// 所属表名 (即类型名).
    /// </summary>
    public string mName = string.Empty;

    public void LoadData(XmlNode data)
    {
        // The XML path takes the runtime class name, while the table path uses the name it is
        // given.
        mName = GetType().Name;
        if (data.Attributes != null && data.Attributes["id"] != null)
        {
            int.TryParse(data.Attributes["id"].Value, out mPrototypeID);
        }
        // Subclasses read raw data first; InitProperTy runs only after the whole record is loaded.
        OnLoadData(data);
        InitProperTy();
    }

    public void LoadData(string[] data, string typename)
    {
        mName = typename;
        // Column 0 is trimmed before parsing, so " 7001001" still reads as an ID.
        int.TryParse(data[0].Trim(), out mPrototypeID);
        OnLoadData(data);
        InitProperTy();
    }

    protected virtual void OnLoadData(XmlNode data)
    {
    }

    protected virtual void OnLoadData(string[] data)
    {
    }

    /// <summary>
    /// 数据读入后由子类取出自己的属性.
    /// </summary>
    protected virtual void InitProperTy()
    {
    }

    /// <summary>
    /// 原型 ID 去掉末三位即类别 ID, 如 7001001 属于 7001.
    /// </summary>
    public static int GetKindID(int prototypeID)
    {
        return prototypeID / 1000;
    }

    /// <summary>
    /// 把一行的各列按 ProtoType 表登记的类型名转换后存入 dict: int, long, float, bool,
    /// 或 XmlNodeData 子类名 (由 Init 解析该列); 其余的列存为字符串.
    /// </summary>
    public static void ParsingXMLNode(List<ATTRIB_TYPE.TAttribType> enumType, string[] data, Dictionary<ATTRIB_TYPE.TAttribType, object> dict)
    {
        if (enumType == null)
        {
            return;
        }
        // Stops at whichever is shorter. Extra columns are ignored, and missing columns leave
        // their keys absent from dict.
        for (int i = 0; i < enumType.Count && i < data.Length; i++)
        {
            string value = data[i].Trim();
            object result = value;
            string typeName = PrototypeManager.GetInstance().GetTypeByEnumID(enumType[i]);
            switch (typeName)
            {
                case "int":
                    // An empty cell becomes 0, while non-numeric text makes Parse throw
                    // FormatException.
                    result = value.Length == 0 ? 0 : int.Parse(value);
                    break;
                case "long":
                    result = value.Length == 0 ? 0L : long.Parse(value);
                    break;
                case "float":
                    // Invariant culture means "1.5" reads the same on every locale.
                    result = value.Length == 0 ? 0f : float.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case "bool":
                    // Only "1" or "true" in any letter case gives true; empty or any other text
                    // gives false.
                    result = value == "1" || value.ToLower() == "true";
                    break;
                default:
                    // An unknown type name, or a type that is not an XmlNodeData subclass, leaves
                    // the trimmed string as the value.
                    System.Type type = string.IsNullOrEmpty(typeName) ? null : Utilities.CreateTypeByName(typeName);
                    if (type != null && type.IsSubclassOf(typeof(XmlNodeData)))
                    {
                        XmlNodeData node = (XmlNodeData)System.Activator.CreateInstance(type);
                        node.Init(value);
                        result = node;
                    }
                    break;
            }
            // An existing key is overwritten.
            dict[enumType[i]] = result;
        }
    }
}
