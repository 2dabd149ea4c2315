/*
 * Chest shop panel. On show it requests box info, and each successful queryboxinfo reply redraws
 * prices, the free-draw countdown and the gold-draw counts. The buy buttons send
 * buy_luck_box_request with type 1 or 2 and count 1 or 10, and store that type and price in
 * fields. A successful buybox reply passes them with the results to BuyChestsSuccessPanel and
 * queries box info again. Update counts the free-draw countdown down locally, one second at a
 * time.
 */
using System.Collections.Generic;
using UnityEngine;
using proto;

/// <summary>
/// One purchase's results, plus the buy type and price recorded when the request was sent.
/// </summary>
public class Parameter
{
    public List<pb_buy_box_result> infoList;
    public int buyType;
    public int price;
}
public class BuyChestsPanel : BasePanel
{
    public UILabel playerGold;
    public UILabel playerCoin;
    public UILabel gold;
    public UILabel tenGold;
    public UILabel coin;
    public UILabel tenCoin;
    public UILabel goldRemind;
    public UILabel coinRemind;
    public UILabel goldButtonLabel;
    public UILabel coinButtonLabel;
    public GameObject Mark;
    public UIButton goldButton;
    public UIButton goldTenButton;
    public UILabel goldtenRemind;
    
    /// <summary>
    /// Frame-time accumulator for the one-second tick; totalTime is the free-draw countdown in
    /// seconds.
    /// </summary>
    private float deltaTime = 0.0f;
    private int totalTime = 0;
    
    private DBManager db;
    /// <summary>
    /// Set by the click handlers just before sending and read when the buybox reply arrives, so a
    /// second click before that reply overwrites them.
    /// </summary>
    private int buyType;
    private int buyPrice;

    private TweenScale tween;
    
    public override void AppInit(string panelName)
    {
        this.panelName = panelName;
        io.panelManager.SetPanelMutexType(this.panelName, "BuyChests");

        db = io.dbManager;
        tween = gameObject.GetComponent<TweenScale>();
    }
    
    public override void InitUIData()
    {
        tween.PlayForward();
        io.networkManager.Send(Package.queryboxinfo, null);
        io.networkManager.OnReceiveMessage += ReceiveMeesage;
    }
    
    public override void DestroyUIData()
    {
        io.networkManager.OnReceiveMessage -= ReceiveMeesage;
        tween.ResetToBeginning();
    }
    
    private void ReceiveMeesage(Package packageid)
    {
        // After a successful buy, box info is always re-queried; the success panel opens only when
        // the reply lists results.
        if(packageid == Package.buybox && db.BuyBoxReply.result == 1) {
            io.networkManager.Send(Package.queryboxinfo, null);
            if(db.BuyBoxReply.box_result_infos.Count != 0) {
                Parameter param = new Parameter();
                param.infoList = db.BuyBoxReply.box_result_infos;
                param.buyType = buyType;
                param.price = buyPrice;
                io.panelManager.ShowPanel("BuyChestsSuccessPanel", param);
            }
        }
        if (packageid == Package.queryboxinfo && db.BoxInfoReply.result == 1)
        {
            UpdateUI();
        }
    }

    private void UpdateUI()
    {
        // playerGold is filled from PlayerInfo.coin and playerCoin from gold.
        playerGold.text = db.PlayerInfo.coin.ToString();
        playerCoin.text = db.PlayerInfo.gold.ToString();
        GameOptions option = db.GameOptionContainer;
        
        gold.text = option.gold_box_price.ToString();
        // ten_box_cutoff is a percentage of one box price: cutoff 90 and price 100 give 90. The
        // ten-buy handlers read this label text back with int.Parse.
        tenGold.text = (option.ten_box_cutoff * 0.01f * option.gold_box_price).ToString();
        coin.text = option.diamond_box_price.ToString();
        tenCoin.text = (option.ten_box_cutoff * 0.01f * option.diamond_box_price).ToString();
        
        // A countdown of 0 selects the free state: button text 13097, remind text 200015 and Mark
        // shown.
        totalTime = db.BoxInfoReply.free_diamond_seconds;
        if (totalTime == 0)
        {
            coinButtonLabel.text = db.GetText(13097);
            coinRemind.text = db.GetText(200015);
            Mark.SetActive(true);
        }
        else {
            coinButtonLabel.text = db.GetText(200018);
            coinRemind.text = db.GetText(200016) + SecToTime(totalTime);
            Mark.SetActive(false);
        }
        
        // gold_time 0 disables the single gold button and below 10 disables the ten button.
        // Otherwise the ten count is gold_time / 10, so 25 gives 2.
        if (db.BoxInfoReply.gold_time == 0)
        {
            goldButton.isEnabled = false;
            goldRemind.text = db.GetText(200011);
        }
        else {
            goldButton.isEnabled = true;
            goldRemind.text = string.Format(db.GetText(200012), db.BoxInfoReply.gold_time);
        }
        
        if (db.BoxInfoReply.gold_time < 10)
        {
            goldTenButton.isEnabled = false;
            goldtenRemind.text = db.GetText(200013);
        }
        else
        {
            goldTenButton.isEnabled = true;
            goldtenRemind.text = string.Format(db.GetText(200014), db.BoxInfoReply.gold_time / 10);
        }
    }
    
    /// <summary>
    /// The coin check runs only when gold_time is 0; otherwise the request is sent with no check.
    /// </summary>
    public void ClickBuyGoldBox()
    {
        if (db.BoxInfoReply.gold_time == 0)
        {
            //不足弹充金币面板
            if (io.protoManager.ConvertCoinPanel(db.GameOptionContainer.gold_box_price, string.Empty))
            {
                return;
            }
        }
        
        proto.buy_luck_box_request req = new proto.buy_luck_box_request();
        req.buy_type = 1;
        req.buy_time = 1;
        buyType = 1;
        buyPrice = db.GameOptionContainer.gold_box_price;
        io.networkManager.Send(Package.buybox, io.protoManager.Serialize(req));
    }
    
    /// <summary>
    /// The price comes from the tenGold label, so UpdateUI must have filled it first.
    /// </summary>
    public void ClickBuyTenGoldBox() {
        //不足弹充金币面板
        if (io.protoManager.ConvertCoinPanel(int.Parse(tenGold.text), string.Empty))
        {
            return;
        }
        
        proto.buy_luck_box_request req = new proto.buy_luck_box_request();
        req.buy_type = 1;
        req.buy_time = 10;
        buyType = 1;
        buyPrice = int.Parse(tenGold.text);
        io.networkManager.Send(Package.buybox, io.protoManager.Serialize(req));
    }

    /// <summary>
    /// At countdown 0 no gold check is made, yet buyPrice still records the full diamond price for
    /// the success panel.
    /// </summary>
    public void ClickBuyCoinBox()
    {
        //判断是否是免费三门
        if (db.BoxInfoReply.free_diamond_seconds != 0)
        {
            //不足弹充元宝面板
            if (io.protoManager.ConvertGoldPanel(db.GameOptionContainer.diamond_box_price, string.Empty))
            {
                return;
            }
        }
        
        proto.buy_luck_box_request req = new proto.buy_luck_box_request();
        req.buy_type = 2;
        req.buy_time = 1;
        buyType = 2;
        buyPrice = db.GameOptionContainer.diamond_box_price;
        io.networkManager.Send(Package.buybox, io.protoManager.Serialize(req));
    }
    
    public void ClickBuyTenCoinBox() {
        //不足弹充元宝面板
        if (io.protoManager.ConvertGoldPanel(int.Parse(tenCoin.text), string.Empty))
        {
            return;
        }
        
        proto.buy_luck_box_request req = new proto.buy_luck_box_request();
        req.buy_type = 2;
        req.buy_time = 10;
        buyType = 2;
        buyPrice = int.Parse(tenCoin.text);
        io.networkManager.Send(Package.buybox, io.protoManager.Serialize(req));
    }
    
    /// <summary>
    /// Adds frame time and subtracts one second per tick, keeping the remainder, so at most one
    /// second counts down per frame. totalTime stops at 0, and then the free state is shown again.
    /// </summary>
    private void Update()
    {
        if ((deltaTime += Time.deltaTime) > 1.0f)
        {
            deltaTime--;
            if (totalTime != 0) { totalTime--; }

            if (totalTime == 0)
            {
                coinRemind.text = db.GetText(200015);
                coinButtonLabel.text = db.GetText(13097);
                Mark.SetActive(true);
            }
            else {
                coinRemind.text = db.GetText(200016) + SecToTime(totalTime);   
                coinButtonLabel.text = db.GetText(200018);
                Mark.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Under an hour gives mm:ss, otherwise hh:mm:ss, capped at "99:59:59" once hours exceed 99.
    /// Example: 3725 gives 62 minutes, which is 1 hour 2 minutes, and 3725 - 3600 - 120 = 5
    /// seconds, so "01:02:05".
    /// </summary>
    public string SecToTime(int time)
    {
        string timeStr = null;
        int hour = 0;
        int minute = 0;
        int second = 0;    
        if (time <= 0)
        {
            return "00:00";
        }
        minute = time / 60;
        if (minute < 60)
        {
            second = time % 60;
            timeStr = UnitFormat(minute) + ":" + UnitFormat(second);
        }
        else
        {
            hour = minute / 60;
            if (hour > 99)
            {
                return "99:59:59";
            }
            minute = minute % 60;
            second = time - hour * 3600 - minute * 60;
            timeStr = UnitFormat(hour) + ":" + UnitFormat(minute) + ":" + UnitFormat(second);
        }
        return timeStr;
    }
    
    /// <summary>
    /// Pads 0 to 9 with a leading zero; negatives and values from 10 up are printed unchanged.
    /// </summary>
    public string UnitFormat(int i) 
    {
        string retStr = null;
        if (i >= 0 && i < 10)
            retStr = "0" + i;
        else
            retStr = string.Empty + i;
        return retStr;
    }
    
    /// <summary>
    /// Opens the help panel with help text 50018 under title 13094.
    /// </summary>
    public void HelpButtonCallBack()
    {
        OpinionandHelpPanelParam param = new OpinionandHelpPanelParam();
        param.HelpId = db.GetText(50018);
        param.title = db.GetText(13094);

        io.panelManager.ShowPanel("OpinionandHelpPanel", param);
    }
}
