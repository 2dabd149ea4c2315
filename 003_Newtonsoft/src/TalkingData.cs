/*
 * Wraps the TalkingDataGA, TDGAAccount, TDGAVirtualCurrency and TDGAItem calls behind one object
 * whose isInited flag gates every report. InitTalkingData starts the session and sets the flag,
 * but only on Android. EndTalkingData closes the session and clears the flag, so calls must go
 * Init, then SetAccount and the reporting methods, then End. Each reporting method first checks
 * the flag and, when it is false, logs a warning and sends nothing. The custom-event methods copy
 * their arguments into a new string-keyed dictionary and pass it with a fixed event name to
 * TalkingDataGA.OnEvent.
 */
using UnityEngine;
using System.Collections.Generic;

public class TalkingData
{
    /// <summary>
    /// Set only by InitTalkingData and cleared only by EndTalkingData. Every other public method
    /// returns early while it is false, so on non-Android platforms, where it is never set, all
    /// reports are dropped with a warning.
    /// </summary>
    private bool isInited = false;

    /// <summary>
    /// Holds the last object returned by TDGAAccount.SetAccount. It stays null until SetAccount
    /// runs on Android after init, and EndTalkingData does not clear it.
    /// </summary>
    public TDGAAccount Account = null;

    public TalkingData()
    {

    }

    /// <summary>
    /// Starts the session at most once per Init/End cycle: a second call while isInited is true
    /// returns without calling OnStart again.
    /// </summary>
    public void InitTalkingData()
    {
        // Only Android passes this test, so on any other platform, including the editor, nothing
        // is started and isInited stays false.
        if (Application.platform == RuntimePlatform.Android && Application.platform != RuntimePlatform.WindowsEditor)
        {
            if (isInited)
            {
                return;
            }

            isInited = true;

            TalkingDataGA.OnStart("YOUR_TALKINGDATA_APP_ID", "YOUR_CHANNEL_ID");
        }
    }

    /// <summary>
    /// Closes the session and clears isInited so a later InitTalkingData can start a new one. A
    /// second call in a row does not call OnEnd; it only logs the warning.
    /// </summary>
    public void EndTalkingData()
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }

        isInited = false;

        TalkingDataGA.OnEnd();
    }

    /// <summary>
    /// Registers accountId with the SDK, then sets level and gameServer on the returned account
    /// object. It must run after InitTalkingData, or it only logs a warning.
    /// </summary>
    public void SetAccount(string accountId, int level, string gameServer)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }

        if (Application.platform == RuntimePlatform.Android)
        {
            TDGAAccount acc = TDGAAccount.SetAccount(accountId);
            Debug.Log("TDGAAccount.SetAccount:            " + accountId);
            acc.SetLevel(level);
            acc.SetGameServer(gameServer);

            // When the method returns early, the previously stored account is left in place.
            this.Account = acc;
        }
    }

    //客户端请求计费点时调用
    // orderID:计费系统接入中生成的订单号
    // currencyAmount:需要充值的现金数量
    // virtualCurrencyAmount:游戏中获得的虚拟币数量
    // iapID:可选，计费点ID
    // 请不要把此方法用作监听用户点击付款按钮，它的设计含义是监听带有计费点的付费请求，如果没有带计费点的付费不用调用这个方法
    public void ChargeRequest(string orderID, int currencyAmount, int virtualCurrencyAmount, string iapID = "")
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }
        // The currency code is fixed to USD and the payment type to GooglePlay. iapID is passed
        // second here although it is the last parameter of ChargeRequest, and when callers omit
        // it, it is the empty string.
        TDGAVirtualCurrency.OnChargeRequest(orderID, iapID, currencyAmount, "USD", virtualCurrencyAmount, "GooglePlay");
    }

    //充值成功调用
    public void ChargeSuccess(string orderId)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }
        // Only the order number is reported here; amounts and currency are not repeated.
        TDGAVirtualCurrency.OnChargeSuccess(orderId);
    }
    //获得钻石奖励
    public void GetRewardGold(double virtualCurrencyAmount, string reason)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }
        // The amount is a double and the reason is free text; both are passed to OnReward
        // unchanged.
        TDGAVirtualCurrency.OnReward(virtualCurrencyAmount, reason);
    }
    //使用钻石奖励
    public void UseRewardGold(string item, int itemNumber, double priceInVirtualCurrency)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }
        // Records spending of virtual currency as an item purchase, with the item name, the count
        // and the virtual-currency price passed straight through.
        TDGAItem.OnPurchase(item, itemNumber, priceInVirtualCurrency);
    }

    //活动获取消耗
    public void GainedActivity(int level, string gainedType,string gameServer)
    {

        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }

        // Each custom event gets a new dictionary. The keys are fixed literals that are distinct
        // within each method, so Add never meets a duplicate key. The keys and the event name are
        // the identifiers sent with the event, so renaming either reports under a different name.
        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        dictionary.Add("玩家等级", level);
        dictionary.Add("奖励类型", gainedType);
        dictionary.Add("服务器ID", gameServer);
        TalkingDataGA.OnEvent("GainedActivity", dictionary);

    }

    //钻石消耗
    public void GoldPurchaseHero(int level,string purchaseType,double gold,string gameServer)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }

        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        dictionary.Add("玩家等级", level);
        dictionary.Add("抽取类型", purchaseType);
        // gold is a double here, but the GroupBattle and Buy methods that use the same key pass an
        // int, so this key can carry values of either type.
        dictionary.Add("钻石消耗", gold);
        dictionary.Add("服务器ID", gameServer);
        TalkingDataGA.OnEvent("GoldPurchaseHero", dictionary);
    }

    //金币消耗
    public void CoinPurchaseHero(int level, string purchaseType, double coin, string gameServer)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }

        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        dictionary.Add("玩家等级", level);
        dictionary.Add("抽取类型", purchaseType);
        // coin is a double here, while the equipment and artifact methods pass an int under the
        // same key.
        dictionary.Add("金币消耗", coin);
        dictionary.Add("服务器ID", gameServer);
        TalkingDataGA.OnEvent("CoinPurchaseHero", dictionary);
    }

    //集市消耗
    public void MarketCost(int level, int Price,string goodsType, string gameServer)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }

        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        dictionary.Add("玩家等级", level);
        dictionary.Add("消费类型", goodsType);
        // Price is added after goodsType, the reverse of the parameter order; only the key each
        // value goes under matters.
        dictionary.Add("价格", Price);
        dictionary.Add("服务器ID", gameServer);
        TalkingDataGA.OnEvent("MarketCost", dictionary);
    }

    //装备强化消耗
    public void EquipStrengthen(int level, int coin, string gameServer)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }

        // EquipStrengthen, EquipRefine, ArtifactExchange, ArtifactFeed and ArtifactFusion all send
        // the same three keys and int coin value, and differ only in the event name passed to
        // OnEvent.
        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        dictionary.Add("玩家等级", level);
        dictionary.Add("金币消耗", coin);
        dictionary.Add("服务器ID", gameServer);
        TalkingDataGA.OnEvent("EquipStrengthen", dictionary);
    }

    //装备进化消耗
    public void EquipRefine(int level, int coin, string gameServer)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }

        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        dictionary.Add("玩家等级", level);
        dictionary.Add("金币消耗", coin);
        dictionary.Add("服务器ID", gameServer);
        TalkingDataGA.OnEvent("EquipRefine", dictionary);
    }

    //神器锻造消耗
    public void ArtifactForge(int level, int reputation, int smeltingDust, string gameServer)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }

        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        // Unlike the other artifact events, this one reports two separate costs, reputation and
        // smeltingDust, as two keys.
        dictionary.Add("玩家等级", level);
        dictionary.Add("声望消耗", reputation);
        dictionary.Add("熔炼值消耗", smeltingDust);
        dictionary.Add("服务器ID", gameServer);
        TalkingDataGA.OnEvent("ArtifactForge", dictionary);
    }

    //神器转换消耗
    public void ArtifactExchange(int level, int coin, string gameServer)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }

        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        dictionary.Add("玩家等级", level);
        dictionary.Add("金币消耗", coin);
        dictionary.Add("服务器ID", gameServer);
        TalkingDataGA.OnEvent("ArtifactExchange", dictionary);
    }

    //神器升级
    public void ArtifactFeed(int level, int coin, string gameServer)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }

        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        dictionary.Add("玩家等级", level);
        dictionary.Add("金币消耗", coin);
        dictionary.Add("服务器ID", gameServer);
        TalkingDataGA.OnEvent("ArtifactFeed", dictionary);
    }

    //神器融合消耗
    public void ArtifactFusion(int level, int coin, string gameServer)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }

        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        dictionary.Add("玩家等级", level);
        dictionary.Add("金币消耗", coin);
        dictionary.Add("服务器ID", gameServer);
        TalkingDataGA.OnEvent("ArtifactFusion", dictionary);
    }

    //宝石打孔消耗
    public void GemPunch(int level, int punchLevel, string gameServer)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }

        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        dictionary.Add("玩家等级", level);
        // punchLevel is sent instead of any cost amount; no currency value goes with this event.
        dictionary.Add("打孔等级", punchLevel);
        dictionary.Add("服务器ID", gameServer);
        TalkingDataGA.OnEvent("GemPunch", dictionary);
    }

    //宝石升级消耗
    public void GemUpgrade(int level, string gameServer, int currentLevel)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }

        // The parameter order differs from the neighbouring methods: gameServer comes second and
        // currentLevel last, so positional callers must keep that order.
        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        dictionary.Add("玩家等级", level);
        dictionary.Add("服务器ID", gameServer);
        dictionary.Add("当前等级", currentLevel);
        TalkingDataGA.OnEvent("GemUpgrade", dictionary);
    }

    //天界战征建队消耗
    public void GroupBattleBuildTeam(int level, int gold, string gameServer)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }

        // GroupBattleBuildTeam, GroupBattleKickmember, BuyChallengeBoss, BuyFastBattle,
        // RefreshMarket, BuyGoodsInMarket, BuyCompetitiveCount and RefreshMakeEquipment all send
        // the same three keys with an int gold value; only the event name changes.
        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        dictionary.Add("玩家等级", level);
        dictionary.Add("钻石消耗", gold);
        dictionary.Add("服务器ID", gameServer);
        TalkingDataGA.OnEvent("GroupBattleBuildTeam", dictionary);
    }

    //天界战征请出队员消耗
    public void GroupBattleKickmember(int level, int gold, string gameServer)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }

        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        dictionary.Add("玩家等级", level);
        dictionary.Add("钻石消耗", gold);
        dictionary.Add("服务器ID", gameServer);
        TalkingDataGA.OnEvent("GroupBattleKickmember", dictionary);
    }

    //扩充背包位置消耗
    public void AddBag(int level, int gold, string position,string gameServer)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }

        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        dictionary.Add("玩家等级", level);
        dictionary.Add("钻石消耗", gold);
        // position is a string and is sent as given, alongside the gold cost.
        dictionary.Add("位置", position);
        dictionary.Add("服务器ID", gameServer);
        // The event is sent as BuyBag, not under the method name AddBag, so reports for this
        // method appear under BuyBag.
        TalkingDataGA.OnEvent("BuyBag", dictionary);
    }

    //购买挑战BOSS次数消耗
    public void BuyChallengeBoss(int level, int gold, string gameServer)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }

        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        dictionary.Add("玩家等级", level);
        dictionary.Add("钻石消耗", gold);
        dictionary.Add("服务器ID", gameServer);
        TalkingDataGA.OnEvent("BuyChallengeBoss", dictionary);
    }

    //购买快速战斗次数消耗
    public void BuyFastBattle(int level, int gold, string gameServer)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }

        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        dictionary.Add("玩家等级", level);
        dictionary.Add("钻石消耗", gold);
        dictionary.Add("服务器ID", gameServer);
        TalkingDataGA.OnEvent("BuyFastBattle", dictionary);
    }

    //刷新集市消耗
    public void RefreshMarket(int level, int gold, string gameServer)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }

        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        dictionary.Add("玩家等级", level);
        dictionary.Add("钻石消耗", gold);
        dictionary.Add("服务器ID", gameServer);
        TalkingDataGA.OnEvent("RefreshMarket", dictionary);
    }

    //集市购买道具消耗
    public void BuyGoodsInMarket(int level, int gold, string gameServer)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }

        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        dictionary.Add("玩家等级", level);
        dictionary.Add("钻石消耗", gold);
        dictionary.Add("服务器ID", gameServer);
        TalkingDataGA.OnEvent("BuyGoodsInMarket", dictionary);
    }

    //集市购买金币消耗
    public void BuyCoinInMarket(int level, int gold, string gameServer)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }

        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        dictionary.Add("玩家等级", level);
        dictionary.Add("钻石消耗", gold);
        dictionary.Add("服务器ID", gameServer);
        // The event is sent as BuyGoldInMarket, although the method is named BuyCoinInMarket.
        TalkingDataGA.OnEvent("BuyGoldInMarket", dictionary);
    }

    //集市购买全部金币消耗
    public void BuyAllCoinInMarket(int level, int gold, string gameServer)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }

        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        dictionary.Add("玩家等级", level);
        dictionary.Add("钻石消耗", gold);
        dictionary.Add("服务器ID", gameServer);
        // The event is sent as BuyAllGoldInMarket, although the method is named
        // BuyAllCoinInMarket.
        TalkingDataGA.OnEvent("BuyAllGoldInMarket", dictionary);
    }

    //刷新装备商店消耗
    public void RefreshMakeEquipment(int level, int gold, string gameServer)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }

        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        dictionary.Add("玩家等级", level);
        dictionary.Add("钻石消耗", gold);
        dictionary.Add("服务器ID", gameServer);
        TalkingDataGA.OnEvent("RefreshMakeEquipment", dictionary);
    }

    //购买竞技场次数消耗
    public void BuyCompetitiveCount(int level, int gold, string gameServer)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }

        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        dictionary.Add("玩家等级", level);
        dictionary.Add("钻石消耗", gold);
        dictionary.Add("服务器ID", gameServer);
        TalkingDataGA.OnEvent("BuyCompetitiveCount", dictionary);
    }

    //挑战世界BOSS消耗，胜利还是失败
    public void DekaronBoss(int level, string result, string gameServer)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }

        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        dictionary.Add("玩家等级", level);
        // The caller's result string is stored unchanged under this key; no cost number is sent
        // with this event.
        dictionary.Add("消耗", result);
        dictionary.Add("服务器ID", gameServer);
        TalkingDataGA.OnEvent("DekaronBoss", dictionary);
    }

    //领取奖励
    public void GetGift(int level, string id, string gameServer)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }

        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        dictionary.Add("玩家等级", level);
        // id is sent as a string under the gift key; no level-based reward data is added.
        dictionary.Add("礼包", id);
        dictionary.Add("服务器ID", gameServer);
        TalkingDataGA.OnEvent("GetGift", dictionary);
    }

    //购买界面打开
    public void OpenChargePanel(string accountId, string gameServer)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }

        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        // This event and the charge events below use the account id instead of the player level to
        // identify the player.
        dictionary.Add("账号ID", accountId);
        dictionary.Add("服务器ID", gameServer);
        TalkingDataGA.OnEvent("OpenChargePanel", dictionary);
    }

    //第一次充值
    public void FirstCharge(string accountId, string gameServer, int currencyAmount, int virtualCurrencyAmount)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }

        // FirstCharge, RepeatCharge and SuccessCharge send the same four keys with int amounts, so
        // the caller decides which event name applies to a payment.
        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        dictionary.Add("账号ID", accountId);
        dictionary.Add("服务器ID", gameServer);
        dictionary.Add("金额", currencyAmount);
        dictionary.Add("虚拟币", virtualCurrencyAmount);
        TalkingDataGA.OnEvent("FirstCharge", dictionary);
    }

    //重复充值
    public void RepeatCharge(string accountId, string gameServer, int currencyAmount, int virtualCurrencyAmount)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }

        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        dictionary.Add("账号ID", accountId);
        dictionary.Add("服务器ID", gameServer);
        dictionary.Add("金额", currencyAmount);
        dictionary.Add("虚拟币", virtualCurrencyAmount);
        TalkingDataGA.OnEvent("RepeatCharge", dictionary);
    }

    //发起充值请求
    public void RequestCharge(string accountId, string gameServer)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }

        // Unlike ChargeRequest, this is only a custom event carrying account and server. It does
        // not go through TDGAVirtualCurrency and carries no order or amount.
        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        dictionary.Add("账号ID", accountId);
        dictionary.Add("服务器ID", gameServer);
        TalkingDataGA.OnEvent("RequestCharge", dictionary);
    }

    //充值成功
    public void SuccessCharge(string accountId, string gameServer, int currencyAmount, int virtualCurrencyAmount)
    {
        if (isInited == false)
        {
            Debug.LogWarning(" talking data is not init");
            return;
        }

        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        dictionary.Add("账号ID", accountId);
        dictionary.Add("服务器ID", gameServer);
        dictionary.Add("金额", currencyAmount);
        dictionary.Add("虚拟币", virtualCurrencyAmount);
        TalkingDataGA.OnEvent("SuccessCharge", dictionary);
    }
}
