/*
 * Manages the item shop: lists of store items and VIP cards taken from `StoreItemPrototype` data,
 * and a single purchase in progress. A purchase goes like this: set `BuyItemID`, call
 * `InitBuyItem` for count 1 and the base price, adjust with `AddCount`/`ReduceCount` and
 * `ChangeBuyPrice`, check with `LimitBuyItem`, then call `SendBuyItemInfo`. The "BSI" reply
 * overwrites the player's balances and backpack items, shows a receipt message from the pending
 * item, count and price, and clears the pending state. The many getters each read one prototype
 * field by store id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SolnoVia;
using Net;

public class ShopItemModule : BaseObject
{
	private int mBuyItemID;
	private int mBuyCount;
	/// <summary>
	/// The total price of the pending purchase. `ChangeBuyPrice` moves it by a delta, so callers
	/// keep it in step with the count themselves.
	/// </summary>
	private int mBuyPrice;
	private PlayerData mPlayerData;
	private BackPackModule mBackPackModule;

	private List<int> mItemlist = new List<int>();
	private List<int> mVipCardlist = new List<int>();

	public ShopItemModule()
	{
		AutoRegisterToModuleManager = true;
	}

	public int BuyItemID
	{
		get
		{
			return mBuyItemID;
		}
		set
		{
			mBuyItemID = value;
		}
	}

	public int BuyCount
	{
		get
		{
			return mBuyCount;
		}
	}

	public int BuyPrice
	{
		get
		{
			return mBuyPrice;
		}
	}

	public List<int> GetItemList()
	{
		return mItemlist;
	}

	public List<int> GetVipCardList()
	{
		return mVipCardlist;
	}

	protected override void OnLoad()
	{
		mPlayerData = ModuleManager.Instance.GetModule <PlayerData> ();
		mBackPackModule = ModuleManager.Instance.GetModule <BackPackModule>();
		NetManager.GetInstance().AddCallback("BSI", RecvBuyResult);
		LoadItemlist();
		base.OnLoad();
	}

	protected override void OnRelease()
	{
		base.OnRelease();
	}

	/// <summary>
	/// 是否是消耗金币
	/// </summary>
	public bool IsConsumptionMoney(int id)
	{
		// Currency type 1 counts as coin cost. Every other value, including `int.MaxValue` for a
		// missing prototype, is treated as diamond cost.
		return GetBuyCurrencyType(id) == 1 ? true : false;
	}

	public void InitBuyItem()
	{
		mBuyCount = 1;
		// The price is stored as text. A null price (missing prototype) converts to 0, and text
		// that is not an integer throws `FormatException`.
		mBuyPrice = Convert.ToInt32(GetSalePrice(BuyItemID));
	}

	public bool AddCount()
	{
		// The cap comes from the prototype; a missing prototype yields `int.MaxValue`, so the
		// count can keep growing.
		if (BuyCount >= GetSaleLimit(BuyItemID))
		{
			GameMessage.ShowMessage(string.Format(MessageConfig.Instance.GetString(64), BuyCount));
			return false;
		}
		++mBuyCount;
		return true;
	}

	public bool ReduceCount()
	{
		// The count is kept at 1 or more.
		if (BuyCount <= 1)
		{
			GameMessage.ShowMessage(string.Format(MessageConfig.Instance.GetString(65), BuyCount));
			return false;
		}
		--mBuyCount;
		return true;
	}

	public void ChangeBuyPrice(int price)
	{
		// The argument is a delta; for example, 50 plus -10 gives 40.
		mBuyPrice += price;
	}

	private void LoadItemlist()
	{
		List<PrototypeData> list = PrototypeManager.GetInstance().GetDataListByType("StoreItemPrototype");
		for (int i = 0; i < list.Count; ++i)
		{
			StoreItemPrototype storeData = list[i] as StoreItemPrototype;
			if (storeData == null)
				continue;

			int pid = storeData.GetPrototypeValue <int>(ATTRIB_TYPE.TAttribType.TYPE_ID);
			bool isPutaway = storeData.GetPrototypeValue <bool>(ATTRIB_TYPE.TAttribType.ITEM_PUTAWAY);
			int tag = storeData.GetPrototypeValue <int>(ATTRIB_TYPE.TAttribType.ITEM_TAG);

			// An id already in either list is not added again, so duplicate prototypes count once.
			if (mItemlist.Contains(pid) || mVipCardlist.Contains(pid))
				continue;

			// Only items that are on sale are kept: tag 1 goes to the item list, tag 2 goes to the
			// VIP card list, and other tags are ignored.
			if (isPutaway && tag == 1)
			{
				mItemlist.Add(pid);
			}
			if (isPutaway && tag == 2)
			{
				mVipCardlist.Add(pid);
			}
		}
	}

	/// <summary>
	/// 收到物品购买返回
	/// </summary>
	private void RecvBuyResult(Net.Message msg)
	{
		byte[] buf = msg.ReadBytes();
		MemoryStream ms = new MemoryStream(buf);
		MsgStoreBuyItemInfo msgData = Game.Serial.Deserialize(ms, null, typeof(MsgStoreBuyItemInfo)) as MsgStoreBuyItemInfo;

		// Balances and VIP time are replaced with the server's values rather than adjusted
		// locally.
		mPlayerData.MONEY = Convert.ToInt64(msgData.money);
		mPlayerData.RMB = msgData.rmb;
		mPlayerData.VIPTIME = msgData.vip_time;
		mBackPackModule.RefreshItem(msgData.msg_item);

		// When no priced purchase is pending, the reply only refreshes player data, and no message
		// is shown or state reset.
		if (mBuyPrice <= 0)
			return;

		string name = GetName(mBuyItemID);
		if (IsConsumptionMoney(BuyItemID))
		{
			// The message arguments are the item name, count and total price; message 62 is used
			// for coin purchases and 63 otherwise.
			GameMessage.ShowMessage(string.Format(MessageConfig.Instance.GetString(62), name, mBuyCount, mBuyPrice));
		}
		else
		{
			GameMessage.ShowMessage(string.Format(MessageConfig.Instance.GetString(63), name, mBuyCount, mBuyPrice));
		}

		ResetData();
	}

	/// <summary>
	/// 发送购买请求
	/// </summary>
	public void SendBuyItemInfo()
	{
        MsgStoreBuyItem mMsgStoreBuyItem = new MsgStoreBuyItem();
        // Count and id are sent as unsigned values, so both are expected to be non-negative.
        mMsgStoreBuyItem.count = (uint)mBuyCount;
        mMsgStoreBuyItem.template_id = (uint)mBuyItemID;
		NetManager.GetInstance().SendMsgToServer("BSI", mMsgStoreBuyItem);

        // Both buy windows are closed as soon as the request goes out, without waiting for the
        // reply.
        UIManager.GetInstance().CloseUI(EnumUIType.ShopBuyPropertyGUI);
        UIManager.GetInstance().CloseUI(EnumUIType.ShopBuyVIPGUI);
	}

	/// <summary>
	/// 限制道具购买
	/// </summary>
	public bool LimitBuyItem()
	{
		if (IsConsumptionMoney(BuyItemID))
		{
			// The balance check runs before the VIP check, so a player short of funds sees the
			// funds message even if VIP is also missing.
			if (mPlayerData.MONEY < mBuyPrice)
			{
				GameMessage.ShowMessage(string.Format(MessageConfig.Instance.GetString(20)));
				return false;
			}
		}
		else if (mPlayerData.RMB < (ulong)mBuyPrice)
		{
			GameMessage.ShowMessage(string.Format(MessageConfig.Instance.GetString(60)));
			return false;
		}

		// The check fails only when the item requires VIP and the player is not VIP; items without
		// a prototype never require it.
		if (GetisHaveVip(BuyItemID) && !mPlayerData.IAMVIP)
		{
			GameMessage.ShowMessage(string.Format(MessageConfig.Instance.GetString(61)));
			return false;
		}

		return true;
	}

	private void ResetData()
	{
		// With the price at 0, `RecvBuyResult` shows no receipt until a new purchase sets a price.
		mBuyPrice  = 0;
		mBuyItemID = 0;
		mBuyItemID = 0;
	}

	/// <summary>
	/// 获取商品名字
	/// </summary>
	public string GetName(int id)
	{
		// Each prototype getter from here on falls back when the id has no prototype: text and
		// object fields return null, int fields return `int.MaxValue`, and bool fields return
		// false.
		StoreItemPrototype proto = PrototypeManager.GetInstance().GetPrototype<StoreItemPrototype>(id);
		if (proto == null)
			return null;
		return proto.GetPrototypeValue <string>(ATTRIB_TYPE.TAttribType.ITEM_NAME);
	}

	/// <summary>
	/// 获取商品详细描述
	/// </summary>
	public string GetDescription(int id)
	{
		StoreItemPrototype proto = PrototypeManager.GetInstance().GetPrototype<StoreItemPrototype>(id);
		if (proto == null)
			return null;
		return proto.GetPrototypeValue <string>(ATTRIB_TYPE.TAttribType.ITEM_SUB_DESCRIPTION);
	}

	public int GetFirstRechargeType(int id)
	{
		StoreItemPrototype proto = PrototypeManager.GetInstance().GetPrototype<StoreItemPrototype>(id);
		if (proto == null)
			return int.MaxValue;
		return proto.GetPrototypeValue <int>(ATTRIB_TYPE.TAttribType.ITEM_FIRST_RECHARGE_TYPE);
	}

	public bool GetIsPutaway(int id)
	{
		StoreItemPrototype proto = PrototypeManager.GetInstance().GetPrototype<StoreItemPrototype>(id);
		if (proto == null)
			return false;
		return proto.GetPrototypeValue <bool>(ATTRIB_TYPE.TAttribType.ITEM_PUTAWAY);
	}

	public int GetPutawayTime(int id)
	{
		StoreItemPrototype proto = PrototypeManager.GetInstance().GetPrototype<StoreItemPrototype>(id);
		// `int.MaxValue` here and in the other int getters is a sentinel for "no prototype", not a
		// real time.
		if (proto == null)
			return int.MaxValue;
		return proto.GetPrototypeValue <int>(ATTRIB_TYPE.TAttribType.ITEM_START_PUTAWAY_TIME);
	}

	public int GetPutawayExistTime(int id)
	{
		StoreItemPrototype proto = PrototypeManager.GetInstance().GetPrototype<StoreItemPrototype>(id);
		if (proto == null)
			return int.MaxValue;
		return proto.GetPrototypeValue <int>(ATTRIB_TYPE.TAttribType.ITEM_TIME);
	}

	/// <summary>
	/// 是否需要会员才能购买
	/// </summary>
	public bool GetisHaveVip(int id)
	{
		StoreItemPrototype proto = PrototypeManager.GetInstance().GetPrototype<StoreItemPrototype>(id);
		if (proto == null)
			return false;
		return proto.GetPrototypeValue <bool>(ATTRIB_TYPE.TAttribType.ITEM_HAVE_VIP);
	}

	public int GetBuyCurrencyType(int id)
	{
		StoreItemPrototype proto = PrototypeManager.GetInstance().GetPrototype<StoreItemPrototype>(id);
		// Because this fallback is not 1, an unknown id is treated as a diamond purchase.
		if (proto == null)
			return int.MaxValue;
		return proto.GetPrototypeValue <int>(ATTRIB_TYPE.TAttribType.ITEM_SALE_TYPE);
	}

	public string GetSalePrice(int id)
	{
		StoreItemPrototype proto = PrototypeManager.GetInstance().GetPrototype<StoreItemPrototype>(id);
		if (proto == null)
			return null;
		return proto.GetPrototypeValue <string>(ATTRIB_TYPE.TAttribType.ITEM_SALE_PRICE);
	}

	public int GetSaleLimit(int id)
	{
		StoreItemPrototype proto = PrototypeManager.GetInstance().GetPrototype<StoreItemPrototype>(id);
		// A missing prototype gives `int.MaxValue`, which removes the count cap in `AddCount`.
		if (proto == null)
			return int.MaxValue;
		return proto.GetPrototypeValue <int>(ATTRIB_TYPE.TAttribType.ITEM_SALE_LIMIT);
	}

	public int GetRawardExp(int id)
	{
		StoreItemPrototype proto = PrototypeManager.GetInstance().GetPrototype<StoreItemPrototype>(id);
		if (proto == null)
			return int.MaxValue;
		// The value returned is the prototype's `ITEM_RECOMMEND` attribute.
		return proto.GetPrototypeValue<int>(ATTRIB_TYPE.TAttribType.ITEM_RECOMMEND);
	}

	public string GetIcon(int id)
	{
		StoreItemPrototype proto = PrototypeManager.GetInstance().GetPrototype<StoreItemPrototype>(id);
		if (proto == null)
			return null;
		return proto.GetPrototypeValue <string>(ATTRIB_TYPE.TAttribType.ITEM_ICON);
	}

	public string GetTagIcon(int id)
	{
		StoreItemPrototype proto = PrototypeManager.GetInstance().GetPrototype<StoreItemPrototype>(id);
		if (proto == null)
			return null;
		return proto.GetPrototypeValue <string>(ATTRIB_TYPE.TAttribType.ITEM_TAG_ICON);
	}

	public int GetAddMoeny(int id)
	{
		StoreItemPrototype proto = PrototypeManager.GetInstance().GetPrototype<StoreItemPrototype>(id);
		if (proto == null)
			return int.MaxValue;
		return proto.GetPrototypeValue <int>(ATTRIB_TYPE.TAttribType.ITEM_INCREASE_MONEY);
	}

	public int GetAddDiamond(int id)
	{
		StoreItemPrototype proto = PrototypeManager.GetInstance().GetPrototype<StoreItemPrototype>(id);
		if (proto == null)
			return int.MaxValue;
		return proto.GetPrototypeValue <int>(ATTRIB_TYPE.TAttribType.ITEM_INCREASE_RMB);
	}

	public ItemBuy GetAddItem(int id)
	{
		StoreItemPrototype proto = PrototypeManager.GetInstance().GetPrototype<StoreItemPrototype>(id);
		if (proto == null)
			return null;
		return proto.GetPrototypeValue<ItemBuy>(ATTRIB_TYPE.TAttribType.ITEM_ADD_ITEM);
	}

	public int GetItemPrototypeIDByStoreItemPrototypeID(int id)
	{
		ItemBuy data = GetAddItem(id);
		if(data == null)
			return 0;

		// Only an entry that grants exactly one item maps to an item prototype; an entry granting
		// no items or two items gives 0.
		if(data.ItemList.Count != 1)
			return 0;

		return data.ItemList[0].ItemID;
	}

	public int GetAddVIP(int id)
	{
		StoreItemPrototype proto = PrototypeManager.GetInstance().GetPrototype<StoreItemPrototype>(id);
		if (proto == null)
			return int.MaxValue;
		return proto.GetPrototypeValue <int>(ATTRIB_TYPE.TAttribType.ITEM_INCREASE_VIP);
	}

	public int GetFirstRechargeAddMoeny(int id)
	{
		StoreItemPrototype proto = PrototypeManager.GetInstance().GetPrototype<StoreItemPrototype>(id);
		if (proto == null)
			return int.MaxValue;
		return proto.GetPrototypeValue <int>(ATTRIB_TYPE.TAttribType.ITEM_FIRST_RECHARGE_MONEY);
	}

	public int GetFirstRechargeAddDiamond(int id)
	{
		StoreItemPrototype proto = PrototypeManager.GetInstance().GetPrototype<StoreItemPrototype>(id);
		if (proto == null)
			return int.MaxValue;
		return proto.GetPrototypeValue <int>(ATTRIB_TYPE.TAttribType.ITEM_FIRST_RECHARGE_RMB);
	}

	public List<int> GetGiftIDList()
	{
		List<int> list = new List<int>();
		List<PrototypeData> prelist = PrototypeManager.GetInstance().GetDataListByType("StoreItemPrototype");
		for (int i = 0; i < prelist.Count; ++i)
		{
			StoreItemPrototype proto = prelist[i] as StoreItemPrototype;
			if (proto == null)
				continue;

			// Scans every store prototype on each call and returns a new list; the gift flag is
			// checked without regard to whether the item is on sale.
			bool isGiftPackage = proto.GetPrototypeValue<bool>(ATTRIB_TYPE.TAttribType.ITEM_ACTIVATION_PACK);
			if (isGiftPackage)
			{
				int pid = proto.GetPrototypeValue <int>(ATTRIB_TYPE.TAttribType.TYPE_ID);
				list.Add(pid);
			}
		}
		return list;
	}

	/// <summary>
	/// 获取背包物品的唯一ID
	/// </summary>
	public UInt64 GetItemIDByStoreID(int storeID)
	{
		UInt64 commondityId = 0;
		int prototypeid = GetItemPrototypeIDByStoreItemPrototypeID(storeID);
		// Takes the first backpack instance of the mapped item prototype. The result is 0 when the
		// player owns none, or when the store id maps to no item (prototype id 0).
		List<UInt64> list = mBackPackModule.GetOnlyIDByTemplateID(prototypeid);
		if(list.Count > 0)
		{
			commondityId = list[0];
		}
		return commondityId;
	}
}
