/*
 * Holds shop state shared across modules: the selected shop tab, and `BuyRequestTime`, which
 * `ShopCurrencyModule` sets to the server time on each shop-list reply.
 */
using System;
using SolnoVia;
using Net;

public class ShopModule : BaseObject
{
	private PlayerData mPlayerData;

	private EnumShopTab enumTabTpye;
	private UInt32 mBuyRequestTime;

    public ShopModule()
    {
        AutoRegisterToModuleManager = true;
    }

	public EnumShopTab TABTPYE 
	{ 
		get
		{
			return enumTabTpye;
		}
		set
		{
			enumTabTpye = value;
		}
	}

	public UInt32 BuyRequestTime
	{
		get
		{
			return mBuyRequestTime;
		}
		set
		{
			mBuyRequestTime = value;
		}
	}

	protected override void OnLoad()
	{
		mPlayerData = ModuleManager.Instance.GetModule <PlayerData> ();
		base.OnLoad();
	}

	protected override void OnRelease()
	{
		base.OnRelease();
	}
}
