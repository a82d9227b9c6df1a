/*
 * Plain data holders for a shop item and a first-payment offer; ShopData's type string decides
 * which shop the item belongs to.
 */
using UnityEngine;

// 商店道具信息
public class ShopData
{
    public uint id;
   	public string name;
	public string sku;
	public int weight;
	public float price;
	public int vipExp;
	public int money;
	public string type;
	public string icon;
	public float bonus;
    public uint time;

    public int rmb;
    public float rmbBonus;
    public string des;
    public string activityicon;

    public SolnoVia.TPlayerFlagBit flag;

    
    public bool IsShopMoney()
    {
        // Exact, case-sensitive match: "SHOP" is the money shop and "SHOP_RMB" the diamond one,
        // and any other type makes both checks false.
        if (type== "SHOP")
        {
            return true;
        }
        return false;
    }

    public bool IsShopDiamond()
    {
        if (type == "SHOP_RMB")
        {
            return true;
        }
        return false;
    }
}

public class FirstPayData
{
    public uint id;
    public string flag = string.Empty;
    public string name = string.Empty;
    public float price;
    public int money;

}
