/*
 * Holds a type name and global id; OnLoadData does nothing unless overridden.
 */
using UnityEngine;

public class PrototypeStaticData
{
    public string m_strTypeName;
    public int m_nGlobalID;

    public virtual void OnLoadData(string path)
    { 
       
    }
}
