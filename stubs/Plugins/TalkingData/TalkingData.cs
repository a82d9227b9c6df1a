// Stands in for the TalkingData game analytics SDK (TalkingDataGA and the TDGA* classes): the service
// is not rebuilt, so each call is only written to the log.
using System.Collections.Generic;
using UnityEngine;

public enum AccountType
{
    ANONYMOUS = 0,
    TYPE1 = 11,
}

public static class TalkingDataGA
{
    internal static void Log(string what) { Debug.Log("TalkingData: " + what); }

    /// <summary>
    /// The appID is ignored and only the channel goes to the log; the real SDK starts its session
    /// with the appID.
    /// </summary>
    public static void OnStart(string appID, string channelId) { Log("start " + channelId); }

    public static void OnEnd() { Log("end"); }

    public static void OnEvent(string actionId, Dictionary<string, object> parameters)
    {
        Log("event " + actionId + (parameters != null ? " " + MiniJSON.jsonEncode(parameters) : ""));
    }
}

public class TDGAAccount
{
    readonly string m_Id;

    TDGAAccount(string accountId) { m_Id = accountId; }

    public static TDGAAccount SetAccount(string accountId)
    {
        TalkingDataGA.Log("account " + accountId);
        return new TDGAAccount(accountId);
    }

    public void SetAccountName(string accountName) { TalkingDataGA.Log("account " + m_Id + " name " + accountName); }
    public void SetAccountType(AccountType type) { TalkingDataGA.Log("account " + m_Id + " type " + type); }
    public void SetLevel(int level) { TalkingDataGA.Log("account " + m_Id + " level " + level); }
    public void SetGender(Gender gender) { TalkingDataGA.Log("account " + m_Id + " gender " + gender); }
    public void SetGameServer(string gameServer) { TalkingDataGA.Log("account " + m_Id + " server " + gameServer); }
}

public static class TDGAVirtualCurrency
{
    /// <summary>
    /// virtualCurrencyAmount is left out of the log line, though the real SDK reports it with the
    /// charge.
    /// </summary>
    public static void OnChargeRequest(string orderId, string iapId, double currencyAmount, string currencyType, double virtualCurrencyAmount, string paymentType)
    {
        TalkingDataGA.Log("charge request " + orderId + " " + iapId + " " + currencyAmount + " " + currencyType + " " + paymentType);
    }

    public static void OnChargeSuccess(string orderId) { TalkingDataGA.Log("charge success " + orderId); }

    public static void OnReward(double virtualCurrencyAmount, string reason) { TalkingDataGA.Log("reward " + virtualCurrencyAmount + " " + reason); }
}

public static class TDGAItem
{
    /// <summary>
    /// priceInVirtualCurrency is ignored, where the real SDK records the price with the purchase.
    /// </summary>
    public static void OnPurchase(string item, int itemNumber, double priceInVirtualCurrency) { TalkingDataGA.Log("purchase " + item + " x" + itemNumber); }

    public static void OnUse(string item, int itemNumber) { TalkingDataGA.Log("use " + item + " x" + itemNumber); }
}

public static class TDGAMission
{
    public static void OnBegin(string missionId) { TalkingDataGA.Log("mission begin " + missionId); }

    public static void OnCompleted(string missionId) { TalkingDataGA.Log("mission completed " + missionId); }
}
