/*
 * Keeps a record's parsed attribute values keyed by attribute enum and returns them typed on
 * request.
 */
using UnityEngine;
using System.Collections.Generic;

public class BaseDataPrototype : PrototypeData
{
    Dictionary<ATTRIB_TYPE.TAttribType, object> mAllPrototypeDict = new Dictionary<ATTRIB_TYPE.TAttribType, object>();

    protected override void OnLoadData(string[] data)
    {
        // The attribute enum list registered for this record's type name is passed with the raw
        // data to ParsingXMLNode, which fills the dictionary.
        List<ATTRIB_TYPE.TAttribType> enumType = PrototypeManager.GetInstance().GetEunmListByTypename(mName);
        PrototypeData.ParsingXMLNode(enumType, data, mAllPrototypeDict);
    }

    public T GetPrototypeValue<T>(ATTRIB_TYPE.TAttribType prototypeID)
    {
        object value = null;
        // A missing key or a stored null gives default(T); a stored value of another boxed type
        // makes the cast throw InvalidCastException.
        if(mAllPrototypeDict.TryGetValue(prototypeID, out value))
        {
            if (value == null)
                return default(T);

            return (T)value;
        }

        return default(T);
    }
}
