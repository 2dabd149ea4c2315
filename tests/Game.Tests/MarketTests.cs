/*
 * Checks the market, coin-buying and lucky-chest panels against scripted server replies, reading
 * back their labels, the requests they send, their dialogs and their toasts. The constructor
 * connects with canned replies for the shop list (12020), the shop refresh (12022) and coin buying
 * (12024), then seeds the feature counters that the panels read. Each test notes a RequestCount
 * mark, shows a panel, waits with GameFixture.RunUntil until its labels are filled, presses its
 * buttons and compares only the requests sent after the mark. The DBManager is shared by the whole
 * "Game" collection, so each test sets the player fields it relies on and hides its panels at the
 * end.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using proto;
using UnityEngine;
using Xunit;
using static Game.Tests.Helpers;

namespace Game.Tests
{
    // The market (list, buy all, refresh), buying coins, lucky chests.
    [Collection("Game")]
    public class MarketTests
    {
        /// <summary>
        /// Four goods priced in price types 100, 200, 300 and 100; the same list answers both the
        /// list request and the refresh. Item 4 costs only 1 of type 100, but buy-all stops at item
        /// 3 and never reaches it.
        /// </summary>
        const string Shop = @"{ 'shop_id': 1, 'shop_info': [ { 'shop_id': 1, 'shop_goods': [
            { 'shop_goods_id': 1, 'goods_tid': 20001, 'goods_color': 2, 'num': 5, 'price_type': 100, 'price': 100 },
            { 'shop_goods_id': 2, 'goods_tid': 20002, 'goods_color': 2, 'num': 1, 'price_type': 200, 'price': 50 },
            { 'shop_goods_id': 3, 'goods_tid': 20003, 'goods_color': 3, 'num': 1, 'price_type': 300, 'price': 10 },
            { 'shop_goods_id': 4, 'goods_tid': 20004, 'goods_color': 3, 'num': 1, 'price_type': 100, 'price': 1 } ] } ] }";

        readonly GameFixture game;
        /// <summary>
        /// This is the shared io.dbManager instance, so values written here are the ones the panels
        /// read.
        /// </summary>
        readonly DBManager db = io.dbManager;

        public MarketTests(GameFixture game)
        {
            this.game = game;
            // The keys are command ids and the values are the replies sent back for them; 12024
            // answers every coin purchase with 3000 coins.
            Connect(game, "{ '12020': " + Shop + ", '12022': " + Shop + ", '12024': { 'buy_coin': 3000 } }");
            // Before any playerStatus push, as the playerFeatureTimes case needs.
            db.PlayerStatusUpdateReply = new player_status_update_reply();
            // A refresh count of 0 sets the refresh price checked later through
            // Utils.ReflushMarketCount(1, 0), and 2 used coin purchases set the 3 left and the
            // price of 20.
            db.PlayerFeatureTimes[FunctionsType.storeRefreshTimes] = 0;
            db.PlayerFeatureTimes[FunctionsType.buyCoinTimes] = 2;
        }

        /// <summary>
        /// Registers the commodity prefab so the panel can build its rows, then opens the panel and
        /// waits until Lv reads "20". Callers must first set level 20 with SetPlayer, or the wait
        /// fails.
        /// </summary>
        MarketPanle ShowMarket()
        {
            EngineHost.RegisterPrefab("Prefabs/CommodityPrefab", Ui.Build<Commodity>().gameObject);
            MarketPanle market = AddPanel<MarketPanle>("MarketPanel");
            io.panelManager.ShowPanel("MarketPanel", null);
            Assert.True(GameFixture.RunUntil(() => market.Lv.text == "20"));
            return market;
        }

        [Fact]
        public void MarketListsBuysAllUntilTheFirstUnaffordableAndRefreshes()
        {
            SetPlayer(coin: 150, gold: 100, vip: 1, level: 20);
            // Requests sent before this mark are left out, so the connection's own traffic does
            // not count.
            int from = RequestCount(game);
            MarketPanle market = ShowMarket();

            // Single fails unless opening the panel sends exactly one list request.
            Assert.Equal(1, SentRequests<shop_info_request>(game, 12020, from).Single().shop_id);
            Commodity first = market.table.transform.GetChild(0).GetComponent<Commodity>();
            Assert.Equal(new[] { "强化石", "x5", "100", "icon_goods_1", "color2" },
                new[] { first.nameLabel.text, first.num.text, first.price.text, first.icon.spriteName, first.colorframe.spriteName });
            // The table has at least 10 row slots; only the four that match the four goods are
            // active.
            Assert.Equal(4, Enumerable.Range(0, 10).Count(i => market.table.transform.GetChild(i).gameObject.activeSelf));
            Assert.Equal(new[] { "150", "100", "1" }, new[] { market.Coin.text, market.gold.text, market.VIPLv.text });

            // Honour 0 cannot pay item 3, so buying all stops there; each bought item asks for the list again.
            from = RequestCount(game);
            // With coin 150 and gold 100, item 1 costs 100 coin (leaving 50) and item 2 costs 50
            // of type 200; honour 0 cannot cover item 3's 10, so the loop ends with two purchases.
            market.BuyAllGoods();
            // Waiting for the second re-request of the list means both purchase replies have been
            // handled, so the purchase requests checked next are complete.
            Assert.True(GameFixture.RunUntil(() => SentRequests<shop_info_request>(game, 12020, from).Count == 2));
            Assert.Equal(new[] { 1, 2 }, SentRequests<shop_buy_request>(game, 12021, from).Select(r => r.shop_goods_id));

            // Refresh: the confirmation shows the price, OK sends the request.
            market.RefreshShop();
            // The confirmation text is text 10000 with the price for VIP 1 and 0 refreshes so far
            // filled in.
            Assert.Equal(string.Format(db.GetText(10000), Utils.ReflushMarketCount(1, 0)), ShownDialog().content.text);
            from = RequestCount(game);
            PressOk();
            Assert.True(GameFixture.RunUntil(() => SentRequests<shop_refresh_request>(game, 12022, from).Count == 1));

            // Fewer than 50 diamonds: the recharge prompt instead of a request.
            SetPlayer(coin: 150, gold: 40, vip: 1, level: 20);
            market.RefreshShop();
            PressOk();
            Assert.Equal(db.GetText(13121), ShownDialog().content.text);
            // The extra frames leave time for a request to go out if one were sent; the count
            // since the same mark must still be the single earlier refresh.
            EngineHost.RunFrames(5);
            Assert.Single(SentRequests<shop_refresh_request>(game, 12022, from));
            HidePanels("OkCancelDialog", "MarketPanel");
        }

        [Fact]
        public void BuyCoinsOnceOrAllWithTheVipAndDiamondChecks()
        {
            // Coin 0 and gold 50 let a single purchase (20) through but not buying all three (60).
            SetPlayer(coin: 0, gold: 50, vip: 1, level: 20);
            MarketPanle market = ShowMarket();
            // VIP 1 may buy 5 times a day, 2 are used; with 2 used the cost is 20; 1000 + 100 * level 20 coins.
            Assert.Equal(string.Format(db.GetText(828), 3), market.BuyCount.text);
            Assert.Equal(string.Format(db.GetText(827), 20), market.Price.text);
            Assert.Equal(string.Format(db.GetText(826), 3000), market.CoinCount.text);

            // Clearing the toasts lets the purchase toast below be checked on its own.
            Screen.ResetToasts();
            // A fresh reply object holds 0 coins, so the wait ends only when the scripted 3000
            // arrives.
            db.BuyCoinReply = new buy_coin_reply();
            int from = RequestCount(game);
            market.BuyCallBack();
            Assert.True(GameFixture.RunUntil(() => db.BuyCoinReply.buy_coin == 3000));
            // buy_type 1 marks a single purchase; the buy-all request below carries 2.
            Assert.Equal(1, SentRequests<buy_coin_request>(game, 12024, from)[0].buy_type);
            Assert.Contains(string.Format(db.GetText(10005), 3000), Screen.Toasts());

            // Buying the 3 left costs 60 diamonds: with 50 the recharge prompt, with 60 the request.
            from = RequestCount(game);
            market.BuyAllCallBack();
            Assert.Equal(db.GetText(13121), ShownDialog().content.text);
            SetPlayer(coin: 0, gold: 60, vip: 1, level: 20);
            market.BuyAllCallBack();
            // A count of exactly 1 also shows that the attempt with 50 gold sent nothing.
            Assert.True(GameFixture.RunUntil(() => SentRequests<buy_coin_request>(game, 12024, from).Count == 1));
            Assert.Equal(2, SentRequests<buy_coin_request>(game, 12024, from)[0].buy_type);

            // No purchases left: the VIP prompt.
            db.PlayerFeatureTimes[FunctionsType.buyCoinTimes] = 5;
            // With 5 of VIP 1's 5 purchases used, the VIP prompt takes the VIP level 1 as its
            // argument.
            market.BuyCallBack();
            Assert.Equal(string.Format(db.GetText(13123), 1), ShownDialog().content.text);

            // Slip 16: new feature times redraw the counters although no playerStatus reply came.
            game.Server.Push(game.Server.Frame(11002, JObject.Parse(
                "{ 'features': [ { 'type': " + (int)FunctionsType.buyCoinTimes + ", 'val': 4 } ] }")));
            // 4 used out of 5 leaves 1, so the counter text changing to 1 shows the push alone
            // redrew it.
            Assert.True(GameFixture.RunUntil(() => market.BuyCount.text == string.Format(db.GetText(828), 1)));
            HidePanels("OkCancelDialog", "MarketPanel");
        }

        [Fact]
        public void LuckyChestsShowPricesAndCountdownAndBuy()
        {
            // 3725 seconds is 1 h 2 min 5 s, so the countdown starts at 01:02:05, and the
            // StartsWith check below allows for a few seconds of delay. The 12100 reply holds one
            // empty box result.
            game.Server.Script = JObject.Parse("{ '12101': { 'free_diamond_seconds': 3725, 'gold_time': 12 }, '12100': { 'box_result_infos': [ {} ] } }");
            SetPlayer(coin: 500, gold: 100, vip: 1, level: 20);
            BuyChestsPanel chests = AddPanel<BuyChestsPanel>("BuyChestsPanel");
            int from = RequestCount(game);
            io.panelManager.ShowPanel("BuyChestsPanel");
            // The gold label reaching "100" shows the box info reply has been applied.
            Assert.True(GameFixture.RunUntil(() => chests.gold.text == "100"));

            // Slip 3: the time the box info came is the seconds since 1970, not their 0-59 part.
            double now = (DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
            // The window allows up to 10 seconds for the reply to arrive before this line runs,
            // and 1 second of clock step.
            Assert.InRange(db.boxInfoUpdateTime, now - 10, now + 1);
            Assert.Equal(new[] { "500", "100", "90", "300", "270" },
                new[] { chests.playerGold.text, chests.playerCoin.text, chests.tenGold.text, chests.coin.text, chests.tenCoin.text });
            Assert.StartsWith(db.GetText(200016) + "01:02:0", chests.coinRemind.text);
            // The label names are used as the panel defines them: playerGold shows the coin value
            // 500 and playerCoin the gold value 100.
            Assert.False(chests.Mark.activeSelf);
            Assert.Equal(string.Format(db.GetText(200014), 1), chests.goldtenRemind.text);
            Assert.True(chests.goldButton.isEnabled && chests.goldTenButton.isEnabled);

            // A free gold chest: the request, then the result panel and the box info again.
            BasePanel success = StandInPanel("BuyChestsSuccessPanel");
            from = RequestCount(game);
            chests.ClickBuyGoldBox();
            Assert.True(GameFixture.RunUntil(() => io.panelManager.IsPanelShown("BuyChestsSuccessPanel")));
            buy_luck_box_request req = SentRequests<buy_luck_box_request>(game, 12100, from).Single();
            // Both the type and the count of the gold-chest request are 1, for one free chest.
            Assert.Equal(new[] { 1, 1 }, new[] { req.buy_type, req.buy_time });
            Parameter result = (Parameter)success.Param;
            // One result from the scripted box_result_infos, buy type 1 and price 100, matching
            // tenGold's single-chest counterpart.
            Assert.Equal(new[] { 1, 1, 100 }, new[] { result.infoList.Count, result.buyType, result.price });
            // Once the purchase is done, the panel asks again for the box info (12101).
            Assert.True(GameFixture.RunUntil(() => SentRequests<buy_box_info_request>(game, 12101, from).Count == 1));

            // The diamond chest is not free yet and costs 300 diamonds: the recharge prompt.
            from = RequestCount(game);
            // The diamond chest costs 300 and only 100 gold is held, so no 12100 request may go
            // out.
            chests.ClickBuyCoinBox();
            Assert.Equal(db.GetText(13121), ShownDialog().content.text);
            EngineHost.RunFrames(5);
            Assert.Empty(SentRequests<buy_luck_box_request>(game, 12100, from));
            HidePanels("OkCancelDialog", "BuyChestsSuccessPanel", "BuyChestsPanel");
        }
    }
}
