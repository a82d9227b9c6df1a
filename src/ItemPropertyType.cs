/*
 * Copies an item's name, description, icons, atlas, stack limit, sale price and quality id from
 * the parsed attribute values into public fields.
 */
using UnityEngine;

public class ItemPropertyType : BaseDataPrototype
{
    /// <summary>
    /// 名称
    /// </summary>
    public string Name;
    /// <summary>
    /// 描述
    /// </summary>
    public string Describe;
    /// <summary>
    /// 静止切片
    /// </summary>
    public string Icon;
    /// <summary>
    /// 动态切片
    /// </summary>
    public string QualityIcon;
    /// <summary>
    /// 能叠加的上限数量
    /// </summary>
    public int MaxCount;
    /// <summary>
    /// 价格
    /// </summary>

    public int SalePrice;
    /// <summary>
    /// 品质ＩＤ
    /// </summary>
    public int QualityId;
    /// <summary>
    /// 可购买类型
    /// </summary>
    public ItemForBagType ItemType;
    /// <summary>
    /// 物品的图集名称
    /// </summary>
    public string Atlas;
    protected override void InitProperTy()
    {
        // An attribute missing from the record leaves its string field null and its int field 0,
        // since GetPrototypeValue returns default(T).
        Name = GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.ATTRIB_UNITPRO_NAME);
        Describe = GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.ATTRIB_UNITPRO_DESCRIPTION);
        Icon = GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.ATTRIB_UNITPRO_ICON);
        QualityIcon = GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.ATTRIB_UNITPRO_QUALITYIMAGE);
        MaxCount = GetPrototypeValue<int>(ATTRIB_TYPE.TAttribType.ATTRIB_UNITPRO_MAXCOUNT);
        // The sale price is taken from the exchange-price attribute ATTRIB_ITMEEXCHANGEPRICE.
        SalePrice = GetPrototypeValue<int>(ATTRIB_TYPE.TAttribType.ATTRIB_ITMEEXCHANGEPRICE);
        Atlas = GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.ATTRIB_UNITPRO_ITEMICONATLAS);
        QualityId = GetPrototypeValue<int>(ATTRIB_TYPE.TAttribType.ATTRIB_UNITPRO_QUALITYID);
        // ItemType is not assigned here, so a value set in a subclass constructor, as in
        // GuardCardProtoType, survives this method.
        base.InitProperTy();
    }
}
