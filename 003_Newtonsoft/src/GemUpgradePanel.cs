/*
 * Shows one gem from the goods bag with its luck progress and upgrade costs, and sends the upgrade
 * request. InitUIData takes a com_pb_goods_info from Param before InitPanel reads it, and
 * subscribes to network messages that DestroyUIData removes. After a successful upgradeStone
 * reply, the bag entry with cur_stone_id replaces info and the panel redraws for that gem.
 */
using System;
using proto;
using UnityEngine;

public class GemUpgradePanel : BasePanel
{
    public UILabel nameLabel;
    public UISprite icon;
    public UISprite color;
    public UILabel glodLabel;
    public UILabel goodLabel;
    public UILabel ratio;
    public UIScrollBar bar;

    private com_pb_goods_info info;

    /// <summary>
    /// Bag id of the gem on display; InitPanel copies it and ClickUpgradeButton sends it.
    /// </summary>
    private int id;

    private TweenScale tween;

    private DBManager db;

    public override void AppInit(string panelName)
    {
        this.panelName = panelName;
        io.panelManager.SetPanelMutexType(this.panelName, "usegoods");
        db = io.dbManager;
        tween = gameObject.GetComponent<TweenScale>();
    }

    public override void InitUIData()
    {
        if (Param != null)
        {
            info = (com_pb_goods_info) Param;
        }

        io.networkManager.OnReceiveMessage += ReceiveMessage;
        InitPanel();
        tween.PlayForward();
    }

    public override void DestroyUIData()
    {
        tween.ResetToBeginning();
        io.networkManager.OnReceiveMessage -= ReceiveMessage;
    }

    private void InitPanel()
    {
        id = info.id;

        BaseStone stone = db.GetStone(info.tid);
        nameLabel.text = stone.name;
        icon.spriteName = stone.icon;
        color.spriteName = "color" + stone.color;

        ratio.text = info.lucky + "/" + db.GetStoneLucy(stone.level);
        // The bar fill is current luck divided by the luck required for the stone's level; for
        // example, 30 of 120 gives 0.25.
        bar.barSize = (float) info.lucky/db.GetStoneLucy(stone.level);

        // The cost string is stripped of brackets and braces, then split on commas. Two parts mean
        // coin only, taken from the second part. Otherwise part one is the goods tid, part two the
        // count and part four the coin. For example, "[{5,100}]" becomes 5 and 100, giving 100
        // coin.
        string spr = stone.cost.Replace("[", string.Empty);
        spr = spr.Replace("]", string.Empty);
        spr = spr.Replace("{", string.Empty);

        spr = spr.Replace("}", string.Empty);
        string[] temp = spr.Split(',');

        int tempCoin = 0;
        int goodId = 0;
        int goodCount = 0;
        if (temp.Length == 2)
        {
            Utils.StringToInt(temp[1], out tempCoin);
            goodLabel.text = string.Empty;
        }
        else
        {
            Utils.StringToInt(temp[3], out tempCoin);
            Utils.StringToInt(temp[0], out goodId);
            Utils.StringToInt(temp[1], out goodCount);

            // The owned count shows red when it is below the required count, and shows a red 0
            // when no bag entry has that tid.
            string goodnum = Colour.red + "0";
            if (GetId(goodId) != 0)
            {
                goodnum = db.GetGoodsInfo(GetId(goodId)).num >= goodCount
                              ? db.GetGoodsInfo(GetId(goodId)).num.ToString()
                              : Colour.red + db.GetGoodsInfo(GetId(goodId)).num;
            }

            goodLabel.text = string.Format("{0}*{1}(Current:{2})", db.GetStone(goodId).name, goodCount, goodnum);
        }

        // The coin text turns red when the player has fewer coins than the cost.
        string str = db.PlayerInfo.coin >= tempCoin ? db.PlayerInfo.coin.ToString() : Colour.red + db.PlayerInfo.coin;
        glodLabel.text = string.Format(db.GetText(130), tempCoin, str);
    }

    /// <summary>
    /// Returns the bag id of the first entry with this tid, or 0 when none is owned.
    /// </summary>
    private int GetId(int tid)
    {
        foreach (com_pb_goods_info info in db.GoodsBag)
        {
            if (info.tid == tid)
            {
                return info.id;
            }
        }

        return 0;
    }

    public void ClickUpgradeButton()
    {
        upgrade_stone_request req = new upgrade_stone_request();
        req.stone_id = id;
        io.networkManager.Send(Package.upgradeStone, io.protoManager.Serialize(req));
    }

    public void ReceiveMessage(Package type)
    {
        switch (type)
        {
            case Package.upgradeStone:
                if (db.UpgradeStoneReply.result == 1)
                {
                    BaseStone baseinfo = db.GetStone(info.tid);
                    // The report uses info's stone as it was before the reply, and is sent only
                    // when that stone's level is 4 or more.
                    if (baseinfo.level >= 4)
                    {
                        io.TalkingData.GemUpgrade(db.PlayerInfo.level, db.Account.loginServerid, baseinfo.level);  
                    }

                    foreach (com_pb_goods_info infos in db.GoodsBag)
                    {
                        if (infos.id == db.UpgradeStoneReply.cur_stone_id)
                        {
                            info = infos;
                            InitPanel();
                            break;
                        }
                    }
                }
                break;
        }
    }

    public void ClickItem()
    {
        io.panelManager.ShowPanel("GemsSelectPanel", null);
    }
}
