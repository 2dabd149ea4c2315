/*
 * Runs the backpack screen: two grid populators list the equipment bag, optionally filtered by a
 * string Param, and the goods bag, while a label shows bag usage and two marks hint at expanding
 * the bag and at smelting. InitUIData subscribes to network replies and to the smelt check event
 * and fills both lists; DestroyUIData must remove both handlers. ReceiveMeesage refreshes only the
 * parts a reply can change and shows awards or sale tips when a reply reports success.
 */
using System.Collections.Generic;
using UnityEngine;
using proto;

public class BackpackPanel : BasePanel
{
    public NGUIGridPopulator populator;
    public NGUIGridPopulator populatorgood;
    public UILabel BagCount;
    public Transform equlistpar;
    public Transform goodslistpar;
    public GameObject smeltMark;//熔炼的红点
    public GameObject Expansion;
    private DBManager db;

    public override void AppInit(string panelName)
    {
        this.panelName = panelName;
        io.panelManager.SetPanelMutexType(this.panelName, "main");
        db = io.dbManager;
    }

    public override void InitUIData()
    {
        io.networkManager.OnReceiveMessage += ReceiveMeesage;
        io.dbManager.CheckSmelt += CheckSmelt;
        InitBackPackEquSV();
        InitBackPackGoodsSV();
        InitBagCount();
    }

    public override void DestroyUIData()
    {
        io.networkManager.OnReceiveMessage -= ReceiveMeesage;
        io.dbManager.CheckSmelt -= CheckSmelt;
    }

    /// <summary>
    /// 初始化装备栏
    /// </summary>
    public void InitBackPackEquSV()
    {
        // A null Param lists the whole equipment bag. Otherwise Param is a comma string: "color,N"
        // filters by colour, and any other first token filters by equipment subtype equal to the
        // second token.
        string param = null;
        List<com_pb_goods_info> equipl = new List<com_pb_goods_info>();
        if (Param == null)
        {

            foreach (com_pb_goods_info equ in io.dbManager.EquipBag)
            {
                equipl.Add(equ);
            }
        }
        else
        {
            param = Param.ToString();
            string[] Colors = param.Split(',');
            if (Colors[0] == "color")
            {
                //橙色之前的按color显示
                if (Colors[1] == "1" || Colors[1] == "2" || Colors[1] == "3" || Colors[1] == "4")
                {
                    foreach (com_pb_goods_info item in io.dbManager.EquipBag)
                    {
                        if (item.color.ToString() == Colors[1])
                        {
                            equipl.Add(item);
                        }
                    }
                }

                // Colour 5 keeps only items of colour 5 that have no top attributes.
                if (Colors[1] == "5")
                {
                    foreach (com_pb_goods_info item in io.dbManager.EquipBag)
                    {
                        if (item.color.ToString() == Colors[1])
                        {
                            if (item.top_attrs.Count == 0)
                            {
                                equipl.Add(item);
                            }
                        }
                    }
                }
                // Colour 6 does not test colour: it lists every item that has top attributes. For
                // example "color,6" shows a colour 5 item with one top attribute, which "color,5"
                // leaves out.
                if (Colors[1] == "6")
                {
                    foreach (com_pb_goods_info item in io.dbManager.EquipBag)
                    {
                        if (item.top_attrs.Count > 0)
                        {
                            equipl.Add(item);
                        }
                    }
                }
            }
            else
            {
                //橙色以上的按类型显示
                foreach (com_pb_goods_info item in io.dbManager.EquipBag)
                {
                    // Subtypes are compared as strings, so with a Param such as "x,3" only
                    // equipment whose subtype string is "3" is listed.
                    if (io.dbManager.GetEquipment(item.tid).subtype == Colors[1])
                    {
                        equipl.Add(item);
                    }
                }
            }
        }
        // Each item is wrapped in a GoodInfo so the populator can hand it to the cell prefab.
        List<IDataHolder> temp1 = new List<IDataHolder>();
        for (int i = 0; i < equipl.Count; i++)
        {
            temp1.Add(new GoodInfo() { info = equipl[i] });
        }
        populator.Populate(temp1);
        // The smelt mark is checked again after every rebuild of the equipment list.
        CheckSmelt();
    }

    private void ReceiveMeesage(Package packgeid)
    {
        switch (packgeid)
        {
            case Package.getGoodsList:
                InitBagCount();
                InitBackPackGoodsSV();
                InitBackPackEquSV();
                break;
            case Package.strengthenGoods:
            case Package.topAttributeSwap:
            case Package.topAttributeFeed:
            case Package.topAttributeCombine:
                InitBagCount();
                InitBackPackGoodsSV();
                InitBackPackEquSV();
                break;
            case Package.composeGoods:
                if (io.dbManager.ComposeGoodsReply.result == 1)
                {
                    ShowAward(io.dbManager.ComposeGoodsReply.compose_goods);
                }
                InitBagCount();
                InitBackPackGoodsSV();
                InitBackPackEquSV();
                break;
            case Package.battle:
                // Only the first battle info is looked at, and the bag is refreshed only if at
                // least one of its drops has a sell coin of 0 or less; if every drop has a
                // positive sell coin nothing is redrawn.
                if (io.dbManager.BattleReplay.battle_infos.Count > 0 && io.dbManager.BattleReplay.battle_infos[0].drop_list.Count > 0)
                {
                    bool hasUnsoldDrop = false;
                    foreach (pb_battle_drop item in io.dbManager.BattleReplay.battle_infos[0].drop_list)
                    {
                        if (item.sell_coin <= 0)
                        {
                            hasUnsoldDrop = true;
                            break;
                        }
                    }
                    if (hasUnsoldDrop)
                    {
                        InitBagCount();
                        InitBackPackGoodsSV();
                        InitBackPackEquSV();
                    }
                }
                break;
            case Package.extendBag:
                InitBagCount();
                // After an extension the new size is shown and the event is reported to
                // TalkingData with the player level and login server.
                io.TalkingData.AddBag(db.PlayerInfo.level, 50, "装备背包", db.Account.loginServerid);
                break;
            case Package.usebox:
                // Opening a box refreshes both lists only on success, result 1; the count label is
                // not updated here.
                if (db.OpenGiftbagReply.result == 1)
                {
                    ShowAward(io.dbManager.OpenGiftbagReply.awards);
                    InitBackPackGoodsSV();
                    InitBackPackEquSV();
                }
                break;
            case Package.sellEquip:
                if (io.dbManager.SellGoodsReply.result == 1)
                {
                    foreach (pb_sell_goods_info item in io.dbManager.SellGoodsReply.sell_infos)
                    {
                        // One tip per sold entry, with its coin amount formatted into text 10005.
                        io.Tips(string.Format(io.dbManager.GetText(10005), item.coin.ToString()));
                    }
                }
                break;
            // Stone and hole replies only touch the equipment list, except a stone upgrade, which
            // changes the goods bag.
            case Package.embedStone://装备镶嵌宝石
                if (io.dbManager.EmbedStoneReply.result == 1)
                {
                    InitBackPackEquSV();
                }
                break;
            case Package.upgradeStone: //装备升级宝石
                if (io.dbManager.UpgradeStoneReply.result == 1)
                {
                    InitBackPackGoodsSV();
                }
                break;
            case Package.removeStone://移除宝石
                if (io.dbManager.RemoveStoneReply.result == 1)
                {
                    InitBackPackEquSV();
                }
                break;
            case Package.mackEquipHole:
                InitBackPackEquSV();
                break;
            default:
                break;
        }

    }

    /// <summary>
    /// 初始化格子个数
    /// </summary>
    public void InitBagCount()
    {
        BagCount.text = io.dbManager.EquipBag.Count.ToString() + "/" + io.dbManager.EquipBagNum.ToString();
        // Multiplying by 1d forces floating division: 46 of 50 is 0.92 and shows Expansion, while
        // 45 of 50 is exactly 0.9 and hides it. A count of exactly 200 also hides it.
        if ((io.dbManager.EquipBag.Count * 1d / io.dbManager.EquipBagNum) > 0.9
            && io.dbManager.EquipBag.Count != 200)
        {
            Expansion.SetActive(true);
        }
        else
        {
            Expansion.SetActive(false);
        }
    }

    /// <summary>
    /// 请求装备和物品
    /// </summary>
    public void GetBackPackEquList()
    {
        // Asks the data manager to check both bags for a refresh; this method does not redraw the
        // lists itself.
        io.dbManager.CheckDataRefresh(RefreshDataType.equipBag);//装备背包
        io.dbManager.CheckDataRefresh(RefreshDataType.goodsBag);//物品背包
    }

    /// <summary>
    /// 初始化背包道具
    /// </summary>
    public void InitBackPackGoodsSV()
    {
        List<IDataHolder> goodsdata = new List<IDataHolder>();
        foreach (com_pb_goods_info item in db.GoodsBag)
        {
            goodsdata.Add(new GoodInfo() { info = item });
        }
        populatorgood.Populate(goodsdata);
    }

    /// <summary>
    /// 显示奖励结果
    /// </summary>
    /// <param name="awardList"></param>
    private void ShowAward(List<com_pb_award_show_goods> awardList)
    {
        List<AwardIconData> awardIconsList = new List<AwardIconData>();
        DBManager db = io.dbManager;
        foreach (com_pb_award_show_goods item in awardList)
        {
            // Each award is looked up in the goods, equipment and fellow tables in turn; an id
            // absent from all three adds nothing.
            if (db.GetGoods(item.goods_tid) != null)
            {
                Goods goods = db.GetGoods(item.goods_tid);
                AwardIconData data = new AwardIconData();
                data.icon = goods.icon;
                data.num = "x" + item.goods_num;
                data.color = "color" + goods.color;
                data.namef = goods.name;
                data.desc = goods.desc;
                awardIconsList.Add(data);
            }
            // One award adds an entry for each table it is found in. Equipment and heroes have no
            // desc.
            if (db.GetEquipment(item.goods_tid) != null)
            {
                Equipment Equipment = db.GetEquipment(item.goods_tid);
                AwardIconData data = new AwardIconData();
                data.icon = Equipment.icon;
                data.num = "x" + item.goods_num;
                data.color = "color" + Equipment.color;
                data.namef = Equipment.name;
                awardIconsList.Add(data);
            }
            if (db.GetFellowInfo(item.goods_tid) != null)
            {
                FellowInfo fellow = db.GetFellowInfo(item.goods_tid);
                AwardIconData data = new AwardIconData();
                data.icon = fellow.icon;
                data.num = "x" + item.goods_num;
                data.color = "color" + fellow.color;
                data.namef = fellow.name;
                awardIconsList.Add(data);
            }
            io.panelManager.ShowPanel("GpaAwardResult", awardIconsList);
        }
    }
    /// <summary>
    /// 显示熔炼的提示
    /// </summary>
    public  void CheckSmelt()
    {
        smeltMark.SetActive(false);
        // The mark appears once GetOrdEquipmentCount reaches 20; at 19 it stays hidden.
        if (io.dbManager.GetOrdEquipmentCount() >= 20)
        {
            smeltMark.SetActive(true);
        }
    }

    public void ClickBack()
    {
        // Leaving the backpack shows the home panel with no parameter.
        io.panelManager.ShowPanel("UIHomePanel", null);
    }
}
