/*
 * Maps shop item ids to ShopData read from the Config/ShopConfig XML. The file is loaded lazily
 * when Instance is first read. Lookups return null for unknown ids.
 */
using System;
using System.Collections.Generic;
using System.Xml;

/// <summary>
/// 商城充值商品表 (Config/ShopConfig), 以商品 id 查 ShopData; 服务器的商城列表 (SHOP) 只下发 id,
/// 标签, 加成, 权重与时间. 第一次取 Instance 时读入.
/// </summary>
public class ShopConfig
{
    private static ShopConfig mInst = null;
    public static ShopConfig Instance
    {
        get
        {
            if (mInst == null)
            {
                mInst = new ShopConfig();
                mInst.Load();
            }
            return mInst;
        }
    }

    private Dictionary<uint, ShopData> mDictShopData = new Dictionary<uint, ShopData>();

    public ShopData GetShopMoneyInfo(uint id)
    {
        if (!mDictShopData.ContainsKey(id))
            return null;
        return mDictShopData[id];
    }

    public void Load()
    {
        XmlDocument doc = StaticFunction.LoadXml("Config/ShopConfig");
        // If the file cannot be loaded, the previous dictionary is kept unchanged.
        if (null == doc)
            return;
        mDictShopData.Clear();
        XmlNodeList nodes = doc.DocumentElement.ChildNodes;
        for (int i = 0; i < nodes.Count; ++i)
        {
            XmlElement node = nodes[i] as XmlElement;
            // Only "shop" elements are read. Comments and other elements are skipped.
            if (null == node || node.Name != "shop")
                continue;
            ShopData data = new ShopData();
            data.id = Convert.ToUInt32(node.GetAttribute("id"));
            data.name = node.GetAttribute("name");
            data.sku = node.GetAttribute("sku");
            data.type = node.GetAttribute("type");
            data.icon = node.GetAttribute("icon");
            // Invariant culture lets "6.5" parse the same under any device locale.
            data.price = Convert.ToSingle(node.GetAttribute("price"), System.Globalization.CultureInfo.InvariantCulture);
            data.money = Convert.ToInt32(node.GetAttribute("money"));
            data.rmb = Convert.ToInt32(node.GetAttribute("rmb"));
            // Every item starts with a bonus multiplier of 1.
            data.bonus = 1;
            // A duplicate id overwrites the earlier entry, so the last one in the file wins.
            mDictShopData[data.id] = data;
        }
    }
}
