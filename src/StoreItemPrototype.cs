using UnityEngine;

/// <summary>
/// 商店
/// 原型 
/// </summary>
public class StoreItemPrototype : BaseDataPrototype
{
    
}
