/*
 * Runs the shop screen for shop id 1 together with its coin-purchase section. Opening the panel
 * requests shop info and builds a pool of ten goods rows; the shopinfo reply fills those rows from
 * ShopInfo[0] and updates the level and currency labels. Refresh, goods purchase and coin purchase
 * each send a request, mostly after a confirmation or a gold/VIP gate, and ReceiveMeesage redraws
 * the affected part when the reply's result is 1. Displayed values are read from the shared
 * DBManager, not kept in the panel.
 */
using proto;
using UnityEngine;
using System.Collections.Generic;

//商店界面 商店界面 商店界面 商店界面 商店界面
public class MarketPanle : BasePanel {

    public UIScrollView ScrollView;
    public UIGrid table;
    public UILabel Lv, Coin, gold, VIPLv;
    /// <summary>
    /// Gold cost of the refresh quoted in the dialog, kept so the analytics report after a
    /// successful refresh can send it.
    /// </summary>
    private int needGold = 0;
    public UILabel VIPCanBuy, CoinCount, Price, BuyCount;
    // 两个开关
    public UIToggle goodToggle;
    public UIToggle coinToggle;

    private DBManager db;
    private Object goodsprefab;
    /// <summary>
    /// Goods rows created once and reused; UpdateMarket fills them by index in shop order.
    /// </summary>
    private List<GameObject> goods = new List<GameObject>();

    // Use this for initialization
    public override void AppInit(string panelName) {
        db = io.dbManager;
        goodsprefab = io.LoadPrefab("Prefabs/CommodityPrefab");
        this.panelName = panelName;
        io.panelManager.SetPanelMutexType(this.panelName, "main");
    }

    public override void InitUIData() {
        io.dbManager.SetLoginOpenState(FirstOpenType.shop);
        io.networkManager.OnReceiveMessage += ReceiveMeesage;
        GetShopInfo();
        InstantiateGood();
        InitMarketBuyCoin();
        // Any non-null open parameter switches the panel to the coin tab instead of the goods tab.
        if (Param != null)
        {
            coinToggle.Set(true);
            goodToggle.Set(false);
        }

    }

    public override void DestroyUIData() {
        io.networkManager.OnReceiveMessage -= ReceiveMeesage;
    }
    /// <summary>
    /// 渲染
    /// </summary>
    private void InstantiateGood() {
        // The pool is topped up to ten rows; on a later open ex is at most 0 and nothing is
        // created.
        int count = 10;
        int ex = count - goods.Count;

        if (ex <= 0)
            return;

        for (int i = 0; i < ex; i++) {
            goods.Add((GameObject)Instantiate(goodsprefab));
            Transform t = goods[i].transform;
            t.parent = table.transform;
            t.localPosition = new Vector3(0, 0, 0);
            t.localScale = new Vector3(1, 1, 1);
        }
    }

    public void UpdateMarket() {
        ClrerScrollView();
        int item = 0;
        // Row n receives the n-th shop entry; ClrerScrollView has just left only the rows below
        // the entry count active.
        foreach (pb_shop_goods listGood in db.ShopInfo[0].shop_goods) {
            goods[item].GetComponent<Commodity>().InitCommodityInfo(listGood);
            item++;
        }
        Lv.text = db.PlayerInfo.level.ToString();
        Coin.text = db.PlayerInfo.coin.ToString();
        gold.text = db.PlayerInfo.gold.ToString();
        VIPLv.text = db.PlayerInfo.vip.ToString();

        // Layout is deferred by 0.01 s through Invoke instead of being done in this call.
        Invoke("ScrollViewReposition", 0.01f);

    }

    public void ScrollViewReposition() {
        ScrollView.ResetPosition();
        table.Reposition();
    }
    /// <summary>
    /// 状态清空
    /// </summary>
    public void ClrerScrollView() {
        // All rows are re-enabled, then those from the entry count up to ten are hidden: with 7
        // entries, rows 7, 8 and 9 are hidden.
        int cur = db.ShopInfo[0].shop_goods.Count;
        int max = 10;

        foreach (GameObject item in goods) {
            item.SetActive(true);
        }
        if (cur < max) {
            for (int i = cur; i < max; i++) {
                goods[i].SetActive(false);
            }
        }
        table.Reposition();
    }

    public void ButtonBuyCoinCallBack() {
    }

    public void RefreshShop() {
        ResRefreshShop();
        //商城刷新
    }

    public void ResRefreshShop() {
        OkCancelParameters okCall = new OkCancelParameters();
        okCall.title = db.GetText(10001);
        // The cost comes from Utils.ReflushMarketCount with shop 1 and the refresh count used so
        // far; the same figure goes into needGold and the dialog text.
        needGold = Utils.ReflushMarketCount(1, db.PlayerFeatureTimes[FunctionsType.storeRefreshTimes]);
        okCall.content = string.Format(db.GetText(10000),
            (Utils.ReflushMarketCount(1, db.PlayerFeatureTimes[FunctionsType.storeRefreshTimes])).ToString());
        okCall.callBack = DialogCallBack;
        io.panelManager.ShowPanel("OkCancelDialog", okCall);
        
    }

    public void DialogCallBack(bool res)
    {
        if (res)
        {
            SentRefreshShop();
        }
    }

    public void SentRefreshShop()
    {
        // When the gold check returns true, the refresh request is not sent.
        if(io.protoManager.ConvertGoldPanel(50,string.Empty))
            return;

        shop_refresh_request refresh = new shop_refresh_request();
        refresh.shop_id = 1;
        io.networkManager.Send(Package.refreshmarket, io.protoManager.Serialize(refresh));
    }
    
    /// <summary>
    /// 拿物品请求
    /// </summary>
    public void GetShopInfo() {
        shop_info_request request = new shop_info_request();
        request.shop_id = 1;
        io.networkManager.Send(Package.shopinfo, io.protoManager.Serialize(request));
    }

    /// <summary>
    /// 一键购买 做检查，金钱是否足够。
    /// </summary>
    public void BuyAllGoods() {

        // Each price is checked against the matching balance in db: type 100 against coin, 200
        // against gold, 300 against honor, and other types are not checked. The first unaffordable
        // entry ends the whole loop, so with A affordable, B not, then C, only A is requested.
        // Balances are read as stored in db and are not reduced between sends.
        foreach (pb_shop_goods listGood in db.ShopInfo[0].shop_goods) {
            if (listGood.price_type == 100) {
                if (db.PlayerInfo.coin < listGood.price) {
                    break;
                }
            }
            else if (listGood.price_type == 200) {
                if (db.PlayerInfo.gold < listGood.price) {
                    break;
                }
            }
            else if (listGood.price_type == 300) {
                if (db.PlayerInfo.honor < listGood.price) {
                    break;
                }
            }

            //发送请求
            shop_buy_request request = new shop_buy_request();
            request.shop_id = 1;
            request.shop_goods_id = listGood.shop_goods_id;
            io.networkManager.Send(Package.buycommodity, io.protoManager.Serialize(request));
        }
    }

    /// <summary>
    /// The branches compare against distinct ids, so at most one runs per packet; a successful
    /// purchase triggers a fresh shopinfo request, whose reply then redraws through UpdateMarket.
    /// </summary>
    public void ReceiveMeesage(Package packageid) {
        if (packageid == Package.shopinfo) {
            UpdateMarket();
        }
        if (packageid == Package.buycommodity) {
            if (db.ShopBuyReply.result == 1) {
                //购买成功
                GetShopInfo();
            }
        }
        if (packageid == Package.refreshmarket) {
            if (db.ShopRefreshReply.result == 1) {
                //刷新成功
                UpdateMarket();
                io.TalkingData.RefreshMarket(db.PlayerInfo.level, needGold, db.Account.loginServerid);
            }
        }
        if (packageid == Package.playerStatus) {
            Lv.text = db.PlayerInfo.level.ToString();
            Coin.text = db.PlayerInfo.coin.ToString();
            gold.text = db.PlayerInfo.gold.ToString();
            VIPLv.text = db.PlayerInfo.vip.ToString();
        }
        if (packageid == Package.buyCoin) {
            if (db.BuyCoinReply.result == 1) {
                io.Tips(string.Format(db.GetText(10005), db.BuyCoinReply.buy_coin.ToString()));
                InitMarketBuyCoin();
                io.TalkingData.BuyCoinInMarket(db.PlayerInfo.level, db.GetBuyCoinCost(db.PlayerFeatureTimes[FunctionsType.buyCoinTimes]), db.Account.loginServerid);
            }

        }
        if (packageid == Package.playerFeatureTimes) {
            InitMarketBuyCoin();
        }
    }

    /// <summary>
    /// 金币购买界面初始化
    /// </summary>
    public void InitMarketBuyCoin() {
        int vipLv = db.PlayerInfo.vip;
        VIPCanBuy.text = string.Format(db.GetText(824), vipLv.ToString(), db.GetVipFunction(vipLv).buy_gold_time.ToString());
        // Remaining buys are the VIP level's buy_gold_time minus buys already used: with 10
        // allowed and 3 used, the label shows 7.
        BuyCount.text = string.Format(db.GetText(828), (db.GetVipFunction(vipLv).buy_gold_time - db.PlayerFeatureTimes[FunctionsType.buyCoinTimes]).ToString());
        Debug.Log(db.PlayerFeatureTimes[FunctionsType.buyCoinTimes]);
        Price.text = string.Format(db.GetText(827), db.GetBuyCoinCost(db.PlayerFeatureTimes[FunctionsType.buyCoinTimes]).ToString());
        // Coins per purchase grow linearly with level: a base of 1000 plus 10 per level gives 1200
        // at level 20.
        CoinCount.text = string.Format(db.GetText(826), (db.GameOptionContainer.buy_coin_base + db.GameOptionContainer.buy_coin_level_add * db.PlayerInfo.level).ToString());//金币购买的数量由策划调整
    }


    /// <summary>
    /// 购买全部
    /// </summary>
    public void BuyAllCallBack() {
        // Buying all costs 20 gold per remaining purchase, so 7 remaining buys need 140 gold. The
        // VIP gate is checked before the gold gate, and either one returning true stops the
        // request.
        int curCount = db.GetVipFunction(db.PlayerInfo.vip).buy_gold_time - db.PlayerFeatureTimes[FunctionsType.buyCoinTimes];

        if (io.protoManager.ConvertVipPanel(FunctionsType.buyCoinTimes, string.Empty))
            return;
        if (io.protoManager.ConvertGoldPanel(20 * curCount, string.Empty))
            return;

        buy_coin_request buyCoin = new buy_coin_request();
        // buy_type 2 marks the buy-all request; a single purchase in BuyCallBack uses 1.
        buyCoin.buy_type = 2;
        io.networkManager.Send(Package.buyCoin, io.protoManager.Serialize(buyCoin));
        io.TalkingData.BuyAllCoinInMarket(db.PlayerInfo.level, 20 * curCount, db.Account.loginServerid);
    }
    //20为策划写死的值
    /// <summary>
    /// 购买一次
    /// </summary>
    public void BuyCallBack() {
        Debug.Log(" count " + db.GetFunctionUsedTimes(FunctionsType.buyCoinTimes));
        if (io.protoManager.ConvertVipPanel(FunctionsType.buyCoinTimes, string.Empty))
            return;

        if (io.protoManager.ConvertGoldPanel(20, string.Empty))
            return;

        buy_coin_request buyCoin = new buy_coin_request();
        buyCoin.buy_type = 1;
        io.networkManager.Send(Package.buyCoin, io.protoManager.Serialize(buyCoin));
    }

    /// <summary>
    /// 返回
    /// </summary>
    public void ClickBack() {
        io.panelManager.ShowPanel("UIHomePanel", null);
    }

    public void HelpButtonCallBack()
    {
        DBManager db = io.dbManager;
        OpinionandHelpPanelParam aparam = new OpinionandHelpPanelParam();
        aparam.HelpId = db.GetText(50029);
        aparam.title = db.GetText(13094);
        io.panelManager.ShowPanel("OpinionandHelpPanel", aparam);
    }
}
