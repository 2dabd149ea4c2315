// Stand-in for the TalkingData Game Analytics SDK: nothing is sent anywhere. Each call is
// recorded in TalkingDataCalls.List (call name and argument values, for tests) and logged to the
// console.
using System;
using System.Collections.Generic;

public static class TalkingDataCalls
{
    // Key: "Class.Method"; Value: the arguments as passed (OnEvent: event name, then the values).
    public static readonly List<KeyValuePair<string, object[]>> List = new List<KeyValuePair<string, object[]>>();

    internal static void Record(string call, params object[] values)
    {
        List.Add(new KeyValuePair<string, object[]>(call, values));
        List<string> text = new List<string>();
        foreach (object value in values)
        {
            IDictionary<string, object> dict = value as IDictionary<string, object>;
            if (dict == null)
            {
                text.Add(Convert.ToString(value));
                continue;
            }
            List<string> pairs = new List<string>();
            foreach (KeyValuePair<string, object> pair in dict)
            {
                pairs.Add(pair.Key + "=" + pair.Value);
            }
            text.Add("{" + string.Join(", ", pairs) + "}");
        }
        Console.WriteLine("[TalkingData] " + call + "(" + string.Join(", ", text) + ")");
    }
}

public static class TalkingDataGA
{
    public static void OnStart(string appId, string channelId)
    {
        TalkingDataCalls.Record("TalkingDataGA.OnStart", appId, channelId);
    }

    public static void OnEnd()
    {
        TalkingDataCalls.Record("TalkingDataGA.OnEnd");
    }

    public static void OnEvent(string eventId, Dictionary<string, object> values)
    {
        TalkingDataCalls.Record("TalkingDataGA.OnEvent", eventId, values);
    }
}

public class TDGAAccount
{
    public static TDGAAccount SetAccount(string accountId)
    {
        TalkingDataCalls.Record("TDGAAccount.SetAccount", accountId);
        return new TDGAAccount();
    }

    public void SetLevel(int level)
    {
        TalkingDataCalls.Record("TDGAAccount.SetLevel", level);
    }

    public void SetGameServer(string gameServer)
    {
        TalkingDataCalls.Record("TDGAAccount.SetGameServer", gameServer);
    }
}

public static class TDGAItem
{
    public static void OnPurchase(string item, int itemNumber, double priceInVirtualCurrency)
    {
        TalkingDataCalls.Record("TDGAItem.OnPurchase", item, itemNumber, priceInVirtualCurrency);
    }
}

public static class TDGAVirtualCurrency
{
    public static void OnChargeRequest(string orderId, string iapId, int currencyAmount, string currencyType, int virtualCurrencyAmount, string paymentType)
    {
        TalkingDataCalls.Record("TDGAVirtualCurrency.OnChargeRequest", orderId, iapId, currencyAmount, currencyType, virtualCurrencyAmount, paymentType);
    }

    public static void OnChargeSuccess(string orderId)
    {
        TalkingDataCalls.Record("TDGAVirtualCurrency.OnChargeSuccess", orderId);
    }

    public static void OnReward(double virtualCurrencyAmount, string reason)
    {
        TalkingDataCalls.Record("TDGAVirtualCurrency.OnReward", virtualCurrencyAmount, reason);
    }
}
