/*
 * Shows the details of one equipment item and routes its action buttons to other panels or to
 * server requests. InitUIData subscribes to network messages and resolves the item from Param,
 * which is either a role-slot parameter carrying an equip id and slot position or a bare goods
 * info; DestroyUIData must unsubscribe again. InitBackPackEquipmentDetails rebuilds the whole view
 * from the stored info and runs again whenever a hole, embed or remove reply arrives, after
 * UpdateInfo fetches the item anew. Layout is settled through chained zero-delay Invoke calls so
 * each table repositions after its children change.
 */
using System.Collections.Generic;
using UnityEngine;

public class BackPackEquipmentDetailsPanel : BasePanel
{
    public UISprite EquColorBack;
    public UISprite EquIcon;
    public UILabel EquLv;
    public UILabel EquStren;
    public UILabel EquName;
    public UILabel Pos;
    public UILabel Info;
    public GameObject eff;
    public GameObject eff2;
    public GameObject eff3;
    public GameObject SetGem;  //镶嵌
    public GameObject Succinct;//炼化
    public GameObject Inheritance;//传承
    public GameObject Devour;
    public GameObject Down;
    public GameObject Change;//更换
    public GameObject SellOut;//出售
    public GameObject Fusion;
    public UISprite[] gemsList;
    private DBManager db;
    public UITable infotable;
    public UITable gemTable;
    public UITable totalTable;
    public UIScrollView scrollView;

    private GameObject gemOjb;
    public proto.sell_goods_request SellOutEqus;
    private proto.com_pb_goods_info info;
    //装备装备栏的位置
    private int id;
    private TweenScale tween;
    public override void AppInit(string panelName)
    {
        this.panelName = panelName;
        //主要界面切换时需要关闭的界面，约束界面出现的互斥
        io.panelManager.SetPanelMutexType(this.panelName, "equipmen");
        //预设资源我放在了resources下，
        gemOjb = Resources.Load("Prefabs/GroovePrefab") as GameObject;
        // The TweenScale on this object is played forward on each opening and reset to its start
        // on close.
        tween = gameObject.GetComponent<TweenScale>();
    }

    public override void InitUIData()
    {
        // Paired with the unsubscription in DestroyUIData; without it a hidden panel would keep
        // reacting to replies.
        io.networkManager.OnReceiveMessage += ReceiveMeesage;
        db = io.dbManager;
        // A new sell request object is made each time the panel opens.
        SellOutEqus = new proto.sell_goods_request();
        if (Param is EquipmentPanelRolePrefabParam)
        {
            EquipmentPanelRolePrefabParam p = Param as EquipmentPanelRolePrefabParam;
            // For an equipped item the goods info is looked up by equip id, and the slot position
            // is kept for the take-off request in DownEqu.
            info = db.GetGoodsInfo(p.equip_id);
            id = p.id;
            Change.SetActive(true);
            Down.SetActive(true);
            SellOut.SetActive(false);
        }
        else
        {
            info = Param as proto.com_pb_goods_info;
            if(info.top_attrs.Count<1)
            {
                SellOut.SetActive(true);
            }
        }

        InitBackPackEquipmentDetails();
        tween.PlayForward();
    }


    public override void DestroyUIData()
    {
        io.networkManager.OnReceiveMessage -= ReceiveMeesage;
        tween.ResetToBeginning();
    }

    public void ColsePanel()
    {
        io.panelManager.HidePanel(panelName);
    }

    /****** BackPackEquipmentDetailsPanel界面数据处理 ******/
    public void InitBackPackEquipmentDetails()
    {
        // Every button and highlight is switched off first, so a rerun after a reply starts with
        // nothing shown and only the conditions below turn items back on.
        SellOut.SetActive(false);
        Down.SetActive(false);
        Change.SetActive(false);
        Devour.SetActive(false);
        Fusion.SetActive(false);
        Inheritance.SetActive(false);
        Succinct.SetActive(false);
        eff.SetActive(false);
        eff2.SetActive(false);
        eff3.SetActive(false);
        if (Param is EquipmentPanelRolePrefabParam)
        {
            Change.SetActive(true);
            Down.SetActive(true);
            SellOut.SetActive(false);
        }
        else
        {
            SellOut.SetActive(true);
        }

        EquColorBack.spriteName = "color" + info.color.ToString();
        EquIcon.spriteName = db.GetEquipment(info.tid).icon.ToString();
        EquLv.text = "Lv" + (db.GetEquipment(info.tid).level).ToString();
        // A strengthen level of 0 shows no suffix; a level of 3 shows "+3".
        if (info.stren > 0)
        {
            EquStren.text = "+" + info.stren.ToString();
        }
        else
        {
            EquStren.text = string.Empty;
        }

        int i = 0;

        // The equipment subtype is stored as a string; it is converted to a number and used as a
        // text id for the position label.
        Utils.StringToInt(db.GetEquipment(info.tid).subtype, out i);
        Pos.text = db.GetText(i);
        //获取装备打开宝石按钮  是否有强化属性
        if (info.color > 1)
        {
            Succinct.SetActive(true);
        }
        // Inheritance and devour need at least one top attribute; fusion, enabled further down,
        // needs exactly one. Two or more top attributes light eff3, while a single one picks eff2
        // or eff by its artifact type.
        if (info.top_attrs.Count > 0)
        {
            Inheritance.SetActive(true);
            Devour.SetActive(true);
            if (info.top_attrs.Count == 1)
            {
                if (db.GetArtifact(info.top_attrs[0].top_attr_id).type == 1)
                {
                    eff2.SetActive(true);
                }
                else
                {
                    eff.SetActive(true);
                }

            }
            else
            {

                eff3.SetActive(true);
            }

        }
        //打孔和宝石 
        for (int a = 0; a < gemsList.Length; a++)
        {
            if (info.holes > a)
            {
                gemsList[a].spriteName = "icon_28";
                gemsList[a].gameObject.SetActive(true);
            }
            else
            {
                gemsList[a].gameObject.SetActive(false);
            }
        }

        for (int a = 0; a < info.stones.Count; a++)
        {
            BaseStone basestone = io.dbManager.GetStone(info.stones[a].stone_tid);
            gemsList[info.stones[a].hole - 1].spriteName = io.dbManager.GetStoneIcon(basestone.subtype);
        }
        // Deferred so the gem table lays out after the visibility changes above.
        Invoke("Reposition",0);
        if (info.top_attrs.Count == 1)
        {
            Fusion.SetActive(true);
        }
        //装备名字和锻炼
        //装备属性
          //装备名称
        InitEquipNameLable();
        InitequipmentAttribute();
    }

    void Reposition()
    {
        gemTable.Reposition();
    }


    private void InitEquipNameLable()
    {
        Equipment equip = io.dbManager.GetEquipment(info.tid);
        string content = "Lv" + equip.level.ToString() + " " + equip.name;
        if (info.stren > 0)
        {
            content = content + "+" + info.stren.ToString();
        }
        // The name is wrapped in NGUI colour markup taken from the item colour; an equipment of
        // level 10 strengthened to 2 reads "Lv10 <name>+2" inside the tag.
        EquName.text = string.Format("[{0}]{1}[-]", Utils.GetQualityColor(info.color), content);
    }

    public void InitequipmentAttribute()
    {
        int i = 0;

        // Rebuilds the attribute rows: the table is emptied, one row is made per entry of the
        // attribute list except the first, and a groove row is appended after them.
        Object infoAsset = io.LoadPrefab("Prefabs/EquAttributes_attr");
        ClearAttributeTable(infotable);
        foreach (KeyValuePair<AttrLabelType, string> item in Utils.EquipmentAttributeMosaic(info, 2))
        {
            // The first entry of the list is skipped; the counter only serves to tell it apart
            // from the rest.
            if (i == 0)
            {
                i++;
                continue;
            }
            else
            {
                GameObject attrlable = (GameObject)Instantiate(infoAsset);
                BackPackEquAttributeLable Equlable = attrlable.GetComponent<BackPackEquAttributeLable>();
                Transform atrans = attrlable.transform;
                atrans.parent = infotable.transform;
                atrans.localPosition = new Vector3(0, 0, 0);
                atrans.localScale = new Vector3(1, 1, 1);
                Equlable.att.text = item.Value;
                // The key of each entry is cast to int and used directly as the label font size.
                Equlable.att.fontSize = (int)item.Key;
                i++;
            }
        }
            // The groove row is only added when the prefab loaded in AppInit was found.
            if (gemOjb != null)
        {
            GameObject grooveRow = Instantiate(gemOjb) as GameObject;
            grooveRow.transform.parent = infotable.transform;
            grooveRow.transform.localPosition = Vector3.zero;
            grooveRow.transform.localScale = Vector3.one;
            GroovePrefab groove = grooveRow.GetComponent<GroovePrefab>();
            // All grooves are first reset to hidden with the color1 frame and no stone, so only
            // the two loops below decide what shows.
            for (int j = 0; j < groove.gemGroove.Length; j++)
            {
                groove.gemGroove[j].gameObject.SetActive(false);
                groove.gemGroove[j].spriteName = "color1";
                groove.gemstones[j].spriteName = string.Empty;
            }
            for (int j = 0; j < info.holes; j++)
            {
                groove.gemGroove[j].gameObject.SetActive(true);
            }
            // Each stone sets both the stone icon and a frame in the stone's own colour at index
            // hole - 1.
            for (int j = 0; j < info.stones.Count; j++)
            {
                groove.gemstones[info.stones[j].hole - 1].spriteName = io.dbManager.GetStone(info.stones[j].stone_tid).icon;
                groove.gemGroove[info.stones[j].hole - 1].spriteName = "color" + io.dbManager.GetStone(info.stones[j].stone_tid).color;
            }
        }
        // Repositionf resets the scroll view and lays out the attribute table, then defers once
        // more so the outer table is positioned only after the inner one has its new size.
        Invoke("Repositionf", 0);
    }
    void Repositionf()
    {
        scrollView.ResetPosition();
        infotable.Reposition();
        Invoke("Repositionff", 0);
    }
    void Repositionff()
    {
        totalTable.Reposition();
    }

    public void ClearAttributeTable(UITable Table)//清除表格
    {
        // Children are walked from the last index down; Unity's Destroy takes effect at the end of
        // the frame, so the table may still hold them when Reposition runs here.
        for (int i = Table.transform.childCount - 1; i >= 0; i--)
        {
            GameObject Child = Table.transform.GetChild(i).gameObject;
            Destroy(Child);
        }
        Table.Reposition();
    }

    private void ReceiveMeesage(Package packid)
    {
        switch (packid)
        {
            case Package.sellEquip:
                // The panel closes only on a successful sale, result 1; any other result leaves it
                // open.
                if (io.dbManager.SellGoodsReply.result == 1)
                {
                    io.panelManager.HidePanel(panelName);
                }
                break;
            // Hole and stone changes alter this item, so its newer copy is fetched before the view
            // is rebuilt.
            case Package.mackEquipHole:
            case Package.embedStone:
            case Package.removeStone:
                UpdateInfo();
                InitBackPackEquipmentDetails();
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// 更新信息
    /// </summary>
    private void UpdateInfo()
    {
        // If the item is no longer found by id, the old info is kept and the view is rebuilt from
        // it.
        proto.com_pb_goods_info _info = db.GetGoodsInfo(info.id);
        if (_info != null)
        {
            info = _info;
        }
    }

    public void SellOutEqu()
    {
        // Selling reads the item straight from Param, so it needs the panel to have been opened
        // with a bare goods info, the case in which the sell button is shown.
        proto.com_pb_goods_info temp = Param as proto.com_pb_goods_info;
        proto.pb_goods_use_one goodsuse = new proto.pb_goods_use_one();
        goodsuse.id = temp.id;
        goodsuse.num = 1;
        // One unit of this item is added to the request list and the whole list is serialised and
        // sent; the reply is handled in ReceiveMeesage.
        SellOutEqus.sell_list.Add(goodsuse);
        io.networkManager.Send(Package.sellEquip, io.protoManager.Serialize(SellOutEqus));
    }

    //开始镶嵌
    public void EquSetStone()
    {
        io.panelManager.ShowPanel("EquipmentSetgemstonePanel", info);
    }

    //开始炼化
    public void EquSuccinct()
    {
        Debug.Log("ID" + info.id);
        io.panelManager.ShowPanel("EquipmentSuccinct", info);
    }
    //装备传承
    public void EquInheritance()
    {
        io.panelManager.ShowPanel("EquipmentArtifactInheritancePanel", info);
    }
    //装备强化
    public void EquipmentStrengthen()
    {
        io.panelManager.ShowPanel("EquipmentStrengthen", info);
    }
    //装备吞噬
    public void EquipmentArtifactDevoura()
    {
        ParamsArtifactDevour param = new ParamsArtifactDevour();
        param.info = info;
        io.panelManager.ShowPanel("EquipmentArtifactDevouraPanel", param);
    }

    public void EquipmentArtifactFusion()
    {
        io.panelManager.ShowPanel("EquipmentArtifactFusionPanel", info);
    }
    //下架装备。
    public void DownEqu()
    {
        // Free slots are the bag size minus the items in it; at 50 of 50 the difference is 0, so
        // the tip from text 10020 is shown instead of sending.
        if (io.dbManager.EquipBagNum - io.dbManager.EquipBag.Count>0)
        {
            proto.goods_equip_request getrequest = new proto.goods_equip_request();
            getrequest.action = (int)GoodsEquipReqType.dropOut;
            getrequest.id = info.id;
            // fellow_id carries the slot position stored from the role parameter.
            getrequest.fellow_id = id;
            io.networkManager.Send(Package.equipGoods, io.protoManager.Serialize(getrequest));
            io.panelManager.HidePanel(panelName);
        }
        else
        {
            io.Tips(io.dbManager.GetText(10020));
        }
        
    }
    //更换装备
    public void ChangeEqu()
    {
        // Param is passed on unchanged, so the choose panel receives the same role-slot data this
        // panel got.
        io.panelManager.ShowPanel("EquipmentChoosepanel", Param);
    }
}
