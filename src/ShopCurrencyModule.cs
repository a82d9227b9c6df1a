/*
 * Keeps the shop's coin and diamond listings in step with the server and reports the results of
 * currency purchases. On load it fetches the `PlayerData` and `ShopModule` modules and registers
 * handlers for "SBUY" and "SHOP". `SendRequestShopList` asks for the list; the "SHOP" reply
 * rebuilds both id lists from `ShopConfig` entries patched with server bonus data, sends
 * `REF_SHOP_MONEY`, and stamps `ShopModule.BuyRequestTime`. The "SBUY" reply saves the new player
 * info and shows a bonus message for the entry at `PurchaseID`, so `PurchaseID` must be set before
 * that reply arrives.
 */
using System.Collections.Generic;
using System.IO;
using SolnoVia;
using Net;

public class ShopCurrencyModule : BaseObject
{
	/// <summary>
	/// Id of the shop entry being bought; `RevcBuySucceed` looks it up in `ShopConfig` to build its
	/// message.
	/// </summary>
	private uint mPurchaseID;
	private PlayerData mPlayerData;
	private ShopModule mShopModule;

	private List<uint> mShopMoneylist = new List<uint>();
	private List<uint> mShopDiamonlist = new List<uint>();

	public ShopCurrencyModule()
	{
		AutoRegisterToModuleManager = true;
	}

	public List<uint> ShopMoneylist
	{
		get
		{
			return mShopMoneylist;
		}
	}

	public List<uint> ShopDiamonlist
	{
		get
		{
			return mShopDiamonlist;
		}
	}

	public uint PurchaseID
	{
		get
		{
			return mPurchaseID;
		}
		set
		{
			mPurchaseID = value;
		}
	}

	protected override void OnLoad()
	{
		mPlayerData = ModuleManager.Instance.GetModule <PlayerData> ();
		mShopModule = ModuleManager.Instance.GetModule <ShopModule> ();
		NetManager.GetInstance().AddCallback("SBUY", RevcBuySucceed);
        NetManager.GetInstance().AddCallback("SHOP", RevcRequestShopList);
		base.OnLoad();
	}

	protected override void OnRelease()
	{
		base.OnRelease();
	}

	/// <summary>
	/// 请求获取商城列表
	/// </summary>
	public void SendRequestShopList()
	{
        MsgSystem mMsgMuj = new MsgSystem();
		mMsgMuj.value = TSystemType.SHOP_INFO;
		NetManager.GetInstance().SendMsgToServer("SHOP", mMsgMuj);
	}

	/// <summary>
	/// 接受商品列表
	/// </summary>
	private void RevcRequestShopList(Net.Message msg)
	{
		// Both lists are cleared first, so each reply replaces the listing instead of adding to
		// it.
		ShopMoneylist.Clear();
		ShopDiamonlist.Clear();

        byte[] buf = msg.ReadBytes();
        MemoryStream ms = new MemoryStream(buf);
        MsgShopInfo mMsgShopInfo = Game.Serial.Deserialize(ms, null, typeof(MsgShopInfo)) as MsgShopInfo;
        for (int i = 0; i < mMsgShopInfo.shop_bonus_info.Count; i++)
        {
            MsgShopBonusInfo mMsgShopBonusInfo = mMsgShopInfo.shop_bonus_info[i];

			ShopData shopData = ShopConfig.Instance.GetShopMoneyInfo(mMsgShopBonusInfo.item_id);
			// Server entries with no local config are skipped and appear in neither list.
			if(shopData == null)
				continue;

			// The label enum is stored as its numeric text; for example, a label value of 3
			// becomes "3".
			shopData.activityicon = ((int)mMsgShopBonusInfo.label_type).ToString();
			shopData.bonus = mMsgShopBonusInfo.bonus;
			shopData.weight = (int)mMsgShopBonusInfo.weight;
			shopData.time = mMsgShopBonusInfo.time;

			// The two checks are independent, so an entry that passes both goes into both lists.
			if(shopData.IsShopMoney())
			{
				ShopMoneylist.Add(shopData.id);
			}

			if(shopData.IsShopDiamond())
			{
				ShopDiamonlist.Add(shopData.id);
			}
        }
		Notification nf = new Notification("REF_SHOP_MONEY", this, null);
		nf.Send();

		// Records the server time of this refresh on the shared `ShopModule`.
		mShopModule.BuyRequestTime = (uint)Game.Instance.GetServerTime();
	}

	/// <summary>
	/// 购买成功
	/// </summary>
	private void RevcBuySucceed(Net.Message msg)
	{
		byte[] buf = msg.ReadBytes();
		MemoryStream ms = new MemoryStream(buf);
		MsgPlayerInfo playerinfoMsg = Game.Serial.Deserialize(ms, null, typeof(MsgPlayerInfo)) as MsgPlayerInfo;
		
		mPlayerData.SavePlayerData(playerinfoMsg);

        Notification nf = new Notification("CLOSE_PAY_GUI", this, null);
        nf.Send();

		ShopData data = ShopConfig.Instance.GetShopMoneyInfo(mPurchaseID);
		if (data.IsShopMoney())
		{
			// The shown amount is `bonus * money + shop_plus * money`. For example, with money
			// 100, bonus 0.2 and `shop_plus` 0.1, the result is 20 + 10 = 30.
			double plus = GameConfig.Instance.GetVipPlusData().shop_plus * data.money;
			string resultShow = (data.bonus * (double)data.money + plus).ToString();
			GameMessage.ShowMessage(string.Format(MessageConfig.Instance.GetString(56), resultShow), 2);
		}
		else
		{
            // The same formula applies to the diamond amount, using `rmb` in place of `money` and
            // message 66.
            double plus = GameConfig.Instance.GetVipPlusData().shop_plus * data.rmb;
            string resultShow = (data.bonus * (double)data.rmb + plus).ToString();
            GameMessage.ShowMessage(string.Format(MessageConfig.Instance.GetString(66), resultShow), 2);
		}
	}
}
