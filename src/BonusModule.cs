/*
 * Handles the timed bonus claim. A click sends "GB" to the server only while the claim count is
 * below the configured maximum and the wait interval has run out. Otherwise it just republishes
 * the current state. The server's "BM" reply carries player info, which is saved into PlayerData
 * before a locally computed bonus amount is shown and the state is republished. RestBonusState
 * publishes either the limit-reached notification or the remaining wait in seconds.
 */
using System.Text;
using SolnoVia;

public class BonusModule : BaseObject
{
	/// <summary>
	/// Fetched in OnLoad, so every other method relies on OnLoad having run first.
	/// </summary>
	PlayerData mPlayerData;

	public BonusModule()
	 {
		AutoRegisterToModuleManager = true;
	}

	protected override void OnLoad()
	{
		mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
		Net.NetManager.GetInstance().AddCallback("BM", RecvBonusReward);
		base.OnLoad();
	}

	protected override void OnRelease()
	{
		base.OnRelease();
	}

	public void SendClickBonus()
	{
		if (ChechBonus())
		{
			Net.NetManager.GetInstance().SendMsgToServer("GB");
		}
		else
		{
			RestBonusState();
		}
	}

	void RecvBonusReward(Net.Message msg)
	{
		byte[] msgData = msg.ReadBytes();
		System.IO.MemoryStream memStream = new System.IO.MemoryStream(msgData);
		// The reply's player info is saved first, so the count and time read by RestBonusState
		// below already reflect this claim.
		MsgPlayerInfo mPlayerInfo = Game.Serial.Deserialize(memStream, null, typeof(MsgPlayerInfo)) as MsgPlayerInfo;
		mPlayerData.SavePlayerData(mPlayerInfo);

		// The amount shown comes from config and the player's level, not from the message.
		double bonusMoney = GetBonusNumber();
		GameMessage.ShowMessage(string.Format(MessageConfig.Instance.GetString(22), bonusMoney));
		Utilities.PlayFallCoinEffect();

		RestBonusState();
	}
	private double GetBonusNumber()
	{
		double bonus = GameConfig.Instance.GetBonusData().bonus_Money;
		if (mPlayerData.IAMVIP)
		{
			double plus = GameConfig.Instance.GetVipPlusData().bonus_plus;
			// For example, a base of 100 with a VIP plus of 1.5 gives 150. That value is then
			// evaluated with the level through the configured formula.
			bonus *= plus;
		}

		double level = mPlayerData.LEVEL;
		string form = GameConfig.Instance.GetFormulaData().lv_bouns_plus_money;
		return Utility.Eval(form, bonus, level);
		
	}

	private bool ChechBonus()
	{
		if (CheckBonusCount())
		{
			return false;
		}
		int time = GetBonusTime();
		if (time > 0)
		{
			return false;
		}
		return true;
	}
	public void RestBonusState()
	{
		if(CheckBonusCount())
		{
			NoticeBonusReachUppe();
			return;
		}
		int time = GetBonusTime();
		NoticeBonusNeedWaitTime(time);
	}

	/// <summary>
	/// Returns true when the limit is reached. For example, with a maximum of 5, a count of 5
	/// returns true and a count of 4 returns false.
	/// </summary>
	private bool CheckBonusCount()
	{
		int bonusCount = (int)mPlayerData.BONUSCOUNT;
		int maxCount = GameConfig.Instance.GetBonusData().bonus_Count;
		if (bonusCount < maxCount)
		{
			return false;
		}
		return true;
	}
	
	/// <summary>
	/// Returns the seconds left until the next claim, truncated toward zero. For example, with an
	/// interval of 600 and a last claim at 1000, a time of 1300 gives 300, while 1700 gives -100,
	/// which counts as claimable.
	/// </summary>
	public int GetBonusTime()
	{
		double lastAwardTime = mPlayerData.BONUSTIME;
		double now = Game.Instance.GetServerTime();
		double interval = GameConfig.Instance.GetBonusData().bonus_Time;
		double time = interval - (now - lastAwardTime);
		return (int)time;
	}

	private void NoticeBonusNeedWaitTime(int time)
	{
		Notification mNotify = new Notification("HALL_BONUS_TIME", this, time);
		mNotify.Send();
	}
	private void NoticeBonusReachUppe()
	{
		Notification mNotify = new Notification("HALL_BONUS_REACH_UPPE", this, null);
		mNotify.Send();
	}
}
