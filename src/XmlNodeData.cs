using UnityEngine;

/// <summary>
/// 数据类实现数据解析
/// </summary>
public class XmlNodeData
{
   /// <summary>
   /// Empty by default; subclasses parse the content themselves.
   /// </summary>
   public virtual void Init(string parsingContent)
   {
       
   }
}
