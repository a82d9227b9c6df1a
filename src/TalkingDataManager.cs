/*
 * Static helpers that report player data and game events to the TalkingData game analytics SDK.
 * `TDSaveMyBaseData` must run first: it creates the account with `SetAccount` and stores it in
 * `mTDGA`, which the account-type, name, level, gender and server setters all use. The two
 * overloads fill the same profile fields, one from a server player message and one from
 * `PlayerData`. Charge, reward, item and mission reports call the SDK's static classes directly
 * and do not depend on `mTDGA`. Each payment, reward or item report passes a fixed Chinese label
 * so the events can be told apart in the analytics.
 */
using System;
using SolnoVia;

public class TalkingDataManager
{
	/// <summary>
	/// The account shared by the profile setters below; it stays null until `TDSaveMyBaseData` has
	/// run.
	/// </summary>
	public static TDGAAccount mTDGA = null;

	/// <summary>
	/// 存储玩家基本数据
	/// </summary>
	public static void TDSaveMyBaseData(MsgPlayerInfo player)
	{
		// The analytics account is keyed by the player id rendered as text.
		mTDGA = TDGAAccount.SetAccount(player.pid.ToString());
		TDSaveMyAccountType(player.channel_id);
		TDSaveMyAccountName(player.uid, player.name);
		TDSaveMyLevel((int)player.level);
		TDSaveMySex(player.sex);
		TDSaveMyGameServe();
	}

	public static void TDSaveMyBaseData(PlayerData player)
	{
		mTDGA = TDGAAccount.SetAccount(player.PID.ToString());
		TDSaveMyAccountType(player.CHANNELTYPE);
		TDSaveMyAccountName(player.UID, player.NAME);
		TDSaveMyLevel((int)player.LEVEL);
		TDSaveMySex(player.SEX);
		TDSaveMyGameServe();
	}

	/// <summary>
	/// 存储玩家账号渠道类型
	/// </summary>
	public static void TDSaveMyAccountType(uint channelId)
	{
		// Channel 0 is reported as anonymous and channel 2 as `TYPE1`; any other channel leaves
		// the account type unset.
		if (channelId == 0)
		{
			mTDGA.SetAccountType(AccountType.ANONYMOUS);
		}
		else if (channelId == 2)
		{
			mTDGA.SetAccountType(AccountType.TYPE1);
		}
	}

	/// <summary>
	/// 存储玩家昵称
	/// </summary>
	public static void TDSaveMyAccountName(UInt32 uid, string name)
	{
		// Uid 0 is reported under a fixed anonymous label, whatever the name passed in.
		if (uid == 0)
		{
			mTDGA.SetAccountName("匿名");
		}
		else
		{
			mTDGA.SetAccountName(name);
		}
	}

	/// <summary>
	/// 存储玩家等级
	/// </summary>
	public static void TDSaveMyLevel(int level)
	{
		mTDGA.SetLevel(level);
	}

	/// <summary>
	/// 存储玩家性别
	/// </summary>
	public static void TDSaveMySex(UInt32 sex)
	{
		// A value of 2 sets female and 1 sets male; any other value sets no gender.
		if (sex == 2)
		{
			mTDGA.SetGender(Gender.FEMALE);
		}
		else if (sex == 1)
		{
			mTDGA.SetGender(Gender.MALE);
		}
	}

	/// <summary>
	/// 存储玩家游戏服
	/// </summary>
	public static void TDSaveMyGameServe()
	{
		// The server host is read from `GameState` with a cast, so a value that is not a string
		// throws `InvalidCastException`.
		mTDGA.SetGameServer((string)Game.Instance.GameState[GameStateKey.ServerHost]);
	}

	/// <summary>
	/// 存储玩家请求微信充值
	/// </summary>
	public static void TDSaveMyChargeRequestForWechat(string onlyId, string goodsName, double curRMB, double curGameMoney)
	{
		// The three charge-request methods differ only in the payment label; the currency is
		// always "CNY". The `onlyId` links each request to `TDSaveMyChargeSuccess`.
		string currencyType = "CNY";
		string paymentType  = "微信";
		TDGAVirtualCurrency.OnChargeRequest(onlyId, goodsName, curRMB, currencyType, curGameMoney, paymentType);
	}

	/// <summary>
	/// 存储玩家请求支付宝充值
	/// </summary>
	public static void TDSaveMyChargeRequestForAlipay(string onlyId, string goodsName, double curRMB, double curGameMoney)
	{
		string currencyType = "CNY";
		string paymentType  = "支付宝";
		TDGAVirtualCurrency.OnChargeRequest(onlyId, goodsName, curRMB, currencyType, curGameMoney, paymentType);
	}

	/// <summary>
	/// 存储玩家请求苹果充值
	/// </summary>
	public static void TDSaveMyChargeRequestForApple(string onlyId, string goodsName, double curRMB, double curGameMoney)
	{
		string currencyType = "CNY";
		string paymentType  = "苹果";
		TDGAVirtualCurrency.OnChargeRequest(onlyId, goodsName, curRMB, currencyType, curGameMoney, paymentType);
	}

	/// <summary>
	/// 充值成功
	/// </summary>
	public static void TDSaveMyChargeSuccess(string onlyId)
	{
		// `onlyId` must match the id passed to one of the charge-request methods for the success
		// to pair with that request.
		TDGAVirtualCurrency.OnChargeSuccess(onlyId);
	}

	/// <summary>
	/// 存储玩家获取金币_签到
	/// </summary>
	public static void TDSaveMyGetMoneyForSign(double money)
	{
		string reason = "每日签到";
		// Each reward method reports the amount with its own fixed reason label, so rewards are
		// grouped by source.
		TDGAVirtualCurrency.OnReward(money, reason);
	}

	/// <summary>
	/// 存储玩家获取金币_Bonus
	/// </summary>
	public static void TDSaveMyGetMoneyForBonus(double money)
	{
		string reason = "Bonus奖励";
		TDGAVirtualCurrency.OnReward(money, reason);
	}

	/// <summary>
	/// 存储玩家获取金币_卖出道具
	/// </summary>
	public static void TDSaveMyGetMoneyForSell(double money)
	{
		string reason = "出售道具";
		TDGAVirtualCurrency.OnReward(money, reason);
	}

	/// <summary>
	/// 存储玩家消费金币_购买道具
	/// </summary>
	public static void TDSaveMySpendMoneyForBuyItem(string item, int count, double price)
	{
		// The reason is the item name with a fixed purchase prefix; for example, item "X" becomes
		// "购买X".
		string reason = "购买" + item;
		TDGAItem.OnPurchase(reason, count, price);
	}

	/// <summary>
	/// 存储玩家使用道具
	/// </summary>
	public static void TDSaveMySpendMoneyForUseItem(string item, int count)
	{
		// The item name is reported as is, with the count used.
		string reason = item;
		TDGAItem.OnUse(reason, count);
	}

	/// <summary>
	/// 开始麻将游戏
	/// </summary>
	public static void TDSaveMyMahjongStart()
	{
		// Reports only while the current scene is the mahjong game scene; otherwise nothing is
		// sent.
		MahJong.MahJongGameScenes mahjongScene = Game.Instance.CurScene as MahJong.MahJongGameScenes;
		if (mahjongScene == null)
			return;

		TDGAMission.OnBegin("麻将(普通场)");
	}

	/// <summary>
	/// 结束麻将游戏
	/// </summary>
	public static void TDSaveMyMahjongEnd()
	{
		MahJong.MahJongGameScenes mahjongScene = Game.Instance.CurScene as MahJong.MahJongGameScenes;
		if (mahjongScene == null)
			return;

		// Uses the same mission name as `TDSaveMyMahjongStart`, so the begin and end events pair
		// up.
		TDGAMission.OnCompleted("麻将(普通场)");
	}
}
