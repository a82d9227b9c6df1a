/*
 * Tracks the seven-day sign-in rewards. On load it fetches `PlayerData`, registers the "GR7D"
 * reward handler, caches the `SignInSevenProtoType` prototypes, and builds a list of coin rewards,
 * one per prototype. `RefreshSignInState` ORs in state flags; the reward reply contributes
 * `ReceiveReward` after replacing the player's coins. When the combined flags equal 3, it opens
 * the sign-in window and shows the current day's reward, scaled by the VIP sign-in bonus.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SolnoVia;
using Net;

public class SignInModule : BaseObject
{
	private PlayerData mPlayerData;

	private List<PrototypeData> mSignInPrototList;

	/// <summary>
	/// Bit flags from `SignInState`, cleared back to 0 once they reach 3, or when they equal
	/// exactly 2.
	/// </summary>
	private int mState;
	private UInt64 mMoney;
	private List<int> mListMoney = new List<int>();

    public SignInModule()
    {
        AutoRegisterToModuleManager = true;
    }

	protected override void OnLoad()
	{
		mPlayerData = ModuleManager.Instance.GetModule <PlayerData> ();
		NetManager.GetInstance().AddCallback("GR7D", RecvSignInGetReward);
		mSignInPrototList = PrototypeManager.GetInstance().GetDataListByType("SignInSevenProtoType");
		ProcessSigninUIData();
	}

	/// <summary>
	/// 领取7日签到成功
	/// </summary>
	private void RecvSignInGetReward(Net.Message msg)
	{
		byte[] buf = msg.ReadBytes();
		MemoryStream ms = new MemoryStream(buf);
		Msg7DaysReward mMsg7DaysReward = Game.Serial.Deserialize(ms, null, typeof(Msg7DaysReward)) as Msg7DaysReward;
		mMoney = mMsg7DaysReward.money;
		mPlayerData.MONEY = (Int64)mMoney;

		RefreshSignInState(SignInState.ReceiveReward);
	}

	public void RefreshSignInState(SignInState state)
	{
		mState |= (int)state;
		// For example, 1 then 2 gives 1|2 = 3, which is handled. A 2 arriving alone is cleared at
		// once, so the flag worth 1 must arrive before the flag worth 2.
		if (mState == 3)
		{
			mState = 0;
			UIManager.GetInstance().OpenUI(EnumUIType.SignInGUI);
			// `SIGNINCOUNT` counts days from 1, so day 3 reads index 2. A count of 0 gives -1, and
			// no message is shown.
			int n = (int)mPlayerData.SIGNINCOUNT - 1;
			if (n < 0)
				return;

			double plus = 1;
			if (mPlayerData.IAMVIP)
			{
				plus = GameConfig.Instance.GetVipPlusData().signin_plus;
			}

			// For example, a reward of 100 with a VIP `signin_plus` of 1.5 shows 150; non-VIP
			// players use a multiplier of 1.
			double tip = mListMoney[n] * plus;
			GameMessage.ShowMessage(string.Format(MessageConfig.Instance.GetString(23), mPlayerData.SIGNINCOUNT, tip));
		}
		else if (mState == 2)
		{
			mState = 0;
		}
	}

	public List<int> GetSignInMoney()
	{
		if (mListMoney == null)
			return null;

		return mListMoney;
	}

	/// <summary>
	/// 整理ui显示的数据
	/// </summary>
	public void ProcessSigninUIData()
	{
		mListMoney.Clear();
		if (mSignInPrototList.Count <= 0)
			return;

		for (int i = 0; i < mSignInPrototList.Count; ++i)
		{
			SignInSevenProtoType proto = mSignInPrototList [i] as SignInSevenProtoType;
			if (proto != null)
			{
				// The list order follows the prototype list order, and `RefreshSignInState`
				// indexes it by day minus 1.
				int rewardMoney = Convert.ToInt32(proto.GetPrototypeValue <int> (ATTRIB_TYPE.TAttribType.SIGN_IN_SEVEN_DAYS));
				mListMoney.Add(rewardMoney);
			}
		}
	}
}
