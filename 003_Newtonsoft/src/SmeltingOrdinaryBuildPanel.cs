/*
 * Forging screen for the last item in the data manager's ForgeEquipBag. It shows the item's icon,
 * level, slot name, strengthening, top-attribute effect and point cost, lists its attributes in a
 * table, and sends refresh or make requests. Replies arrive through ReceiveMeesage while the panel
 * is open (InitUIData subscribes, DestroyUIData unsubscribes) and redraw the display from the
 * updated bag. Paid refreshes go through a confirmation dialog, or, when the toggle saved as
 * "ordbuild" is on, straight to the gold check. ClosePanel fires the static closeCallBack so other
 * panels can react.
 */
using UnityEngine;
using proto;
using System.Collections.Generic;

public class SmeltingOrdinaryBuildPanel : BasePanel
{
    public UISprite    icon;
    public UISprite    backicon;
    public UILabel     Lv;
    public UILabel     stre;
    public GameObject  eff;
    public GameObject  eff2;

    public UITable     table;
    public UILabel     Pos;
    public UILabel     FreeRefreshCount;
    public UILabel     EquipmentPoint;
    public UILabel     currentPoint;
    public UIToggle    toggle;

    /// <summary>
    /// Static, so every instance shares it; SmeltingPanel adds and removes its CheckMark here.
    /// </summary>
    public static NullParamaterDelegate closeCallBack;

    DBManager db;
    com_pb_goods_info info;

    TweenScale tween;

    public SmeltingOrdinaryBuildPanel() { }

    public override void  AppInit(string panelName)
    {
        this.panelName = panelName;
        io.panelManager.SetPanelMutexType(this.panelName, "smelting1");
        tween = this.gameObject.GetComponent<TweenScale>();

    }

    public override void  InitUIData()
    {
        tween.PlayForward();
        io.networkManager.OnReceiveMessage += this.ReceiveMeesage;
        io.dbManager.SetLoginOpenState(FirstOpenType.makeEqui);
        db = io.dbManager;
        // Requires ForgeEquipBag to hold at least one item, since Count - 1 is used as an index
        // without the check that UpdateSmeltingOrdinaryBuildEquipment makes.
        info = db.ForgeEquipBag[db.ForgeEquipBag.Count - 1];
        UpdateSmeltingOrdinaryBuildEquipment();
        // Must run after info is set above, because the attribute table is built from info.
        Initequipment();

        // Restores the saved skip-confirmation choice written by ClickToggle.
        toggle.value = io.dbManager.OrdBuildState == 1;
    }

    public override void DestroyUIData()
    {
        tween.ResetToBeginning();
        io.networkManager.OnReceiveMessage -= this.ReceiveMeesage;
    }

    public void ColsePanel()
    {
        io.panelManager.HidePanel(panelName);
    }

    public void UpdateSmeltingOrdinaryBuildEquipment()
    {
        // Both effects start hidden so that at most one is shown for the current item.
        eff.SetActive(false);
        eff2.SetActive(false);
        if (db.ForgeEquipBag.Count > 0)
        {
            info = db.ForgeEquipBag[db.ForgeEquipBag.Count - 1];
            icon.spriteName = db.GetEquipment(info.tid).icon;
            backicon.spriteName = "color" + info.color.ToString();
            
            Lv.text = "Lv" + db.GetEquipment(info.tid).level.ToString();

            int num = 0;
            Utils.StringToInt(db.GetEquipment(info.tid).subtype, out num);
            Pos.text = db.GetText(num);

            if (info.stren > 0)
            {
                stre.text = "+" + info.stren.ToString();
            }
            else { stre.text = string.Empty; }

            // Effects show only when there is exactly one top attribute: artifact type 1 gives
            // eff, and any other type gives eff2.
            if (info.top_attrs.Count == 1)
            {
                if (db.GetArtifact(info.top_attrs[0].top_attr_id).type == 1)
                {
                    eff.SetActive(true);

                }
                else
                {
                    eff2.SetActive(true);
                }
                            
            
            }

            // Items without top attributes are priced by their own colour; all others are priced
            // by colour 6. For example, a colour-4 item costing 100 when the player has 80 points
            // shows the points part in red.
            int   color = info.top_attrs.Count == 0 ? info.color : 6;
            string  resultColor = db.GetEquipColor(color).make_cost > io.dbManager.PlayerInfo.equip_points ? Colour.red : Colour.white;
            EquipmentPoint.text = string.Format(db.GetText(193), db.GetEquipColor(color).make_cost.ToString()) + resultColor + "(" +string.Format(db.GetText(185), io.dbManager.PlayerInfo.equip_points.ToString()) +")";
        }

        if (db.PlayerFeatureTimes.ContainsKey(FunctionsType.makeEquipRefresh))
        {
            FreeRefreshCount.text = string.Format(db.GetText(192), db.PlayerFeatureTimes[FunctionsType.makeEquipRefresh].ToString());
        }
    }

    public void RefreshEquipment()
    {
        // Indexes PlayerFeatureTimes directly, so the makeEquipRefresh key must exist. While free
        // refreshes remain, the request goes out with no gold check.
        if (db.PlayerFeatureTimes[FunctionsType.makeEquipRefresh] > 0)
        {
            equip_make_refresh_request par = new equip_make_refresh_request();
            io.networkManager.Send(Package.makeEquipRefresh, io.protoManager.Serialize(par));
        }
        else
        {
            if (!toggle.value) 
            {
                OkCancelParameters par = new OkCancelParameters();
                par.title = db.GetText(10009);
                par.content = db.GetText(10010);

                par.callBack += GetOkCancelParameters;

                io.panelManager.ShowPanel("OkCancelDialog", par);
            }
            else
            {
                // A true result from ConvertGoldPanel stops here, so neither the request nor the
                // analytics event is sent.
                if (io.protoManager.ConvertGoldPanel(20, string.Empty)) { return ; }

                equip_make_refresh_request par = new equip_make_refresh_request();
                io.networkManager.Send(Package.makeEquipRefresh, io.protoManager.Serialize(par));

                io.TalkingData.RefreshMakeEquipment(io.dbManager.PlayerInfo.level, 20, io.dbManager.Account.loginServerid);
            }
     
        }
    }
    public void Initequipment()
    {
        ClearAttributeTable(table);
        Object perfabAttr = io.LoadPrefab("Prefabs/EquAttributes1");

        foreach (KeyValuePair<AttrLabelType, string> item in Utils.EquipmentAttributeMosaic(info))
        {
            GameObject obj = (GameObject)GameObject.Instantiate(perfabAttr);
            Transform trans = obj.transform;
            trans.parent = table.transform;
            trans.localPosition = new Vector3(0, 0, 0);
            trans.localScale = new Vector3(1, 1, 1);
            obj.GetComponent<BackPackEquAttributeLable>().att.text     = item.Value;
            // The key's integer value is used as the font size, so each AttrLabelType both tags
            // and sizes its line.
            obj.GetComponent<BackPackEquAttributeLable>().att.fontSize = (int)item.Key;
        }
        // Deferred instead of called directly, so the table lays out after Unity has carried out
        // the Destroy calls from ClearAttributeTable, which take effect only at the end of the
        // frame.
        Invoke("Reposition", 0f);
    }

    void Reposition()
    {
        table.Reposition();
    }

    public void GetOkCancelParameters(bool re)
    {
        if (re)
        {
            if (io.protoManager.ConvertGoldPanel(20, string.Empty)) { return; }
            equip_make_refresh_request par = new equip_make_refresh_request();
            io.networkManager.Send(Package.makeEquipRefresh, io.protoManager.Serialize(par));
            io.TalkingData.RefreshMakeEquipment(io.dbManager.PlayerInfo.level, 20, io.dbManager.Account.loginServerid);
        }
        else { }
    }

    public void OrdinaryBuildEquipment()
    {
        // Both checks run locally before sending. If equip points are short, or EquipBagNum minus
        // the items held is below 1, a tip is shown and nothing is sent.
        if (db.PlayerInfo.equip_points < db.GetEquipColor(info.color).make_cost)
        {
            io.Tips(db.GetText(10012)); return;
        }
        if (db.EquipBagNum - db.EquipBag.Count < 1)
        {
            io.Tips(db.GetText(10013)); return;
        }

        equip_make_request par = new equip_make_request();
        io.networkManager.Send(Package.makeEquip, io.protoManager.Serialize(par));
    }

    public void ClearAttributeTable(UITable Table)
    {
        for (int i = 0; i < Table.transform.childCount; i++)
        {
            GameObject gameObj = Table.transform.GetChild(i).gameObject;
            Destroy(gameObj);
        }
    }

    public void ReceiveMeesage(Package packageid)
    {
        if (packageid == Package.makeEquipRefresh)
        {
            UpdateSmeltingOrdinaryBuildEquipment();
            Initequipment();
        }

        // The made item is taken as the first equip_info entry outside the forge bag. Its colour
        // tints the success tip, and then the panel redraws for the next forge item.
        if (packageid == Package.makeEquip && db.MakeEquipReply.result == 1)
        {
            com_pb_goods_info _info = null;
            foreach (com_pb_goods_info item in db.MakeEquipReply.equip_info)
            {
                if (item.location != (int)BagType.frogeBag) { _info = item; break; }
            }

            io.Tips(Colour.GetColor(_info.color) + db.GetText(10014) + db.GetEquipment(_info.tid).name + "[-]");

            UpdateSmeltingOrdinaryBuildEquipment();
            Initequipment();
        }

        if (packageid == Package.buyMakeEquipRefreshTimes && db.MakeEquipRefreshReply.result == 1)
        {
            io.Tips(db.GetText(10015));
        }
    }

    public void HelpButtonCallBack()
    {
        OpinionandHelpPanelParam par = new OpinionandHelpPanelParam();
        par.HelpId = db.GetText(50011);
        par.title = db.GetText(13094);
        io.panelManager.ShowPanel("OpinionandHelpPanel", par);    
    }

    public override void ClosePanel()
    {
        // Runs any registered listeners, such as SmeltingPanel's CheckMark, before hiding.
        if (closeCallBack != null) { closeCallBack(); }
        io.panelManager.HidePanel(panelName);
    }

    public void ClickToggle()
    {
        // Saves the choice both in PlayerPrefs under "ordbuild" and in OrdBuildState, which
        // InitUIData reads to restore the toggle.
        if (toggle.value)
        {
            PlayerPrefs.SetInt("ordbuild", 1);
            io.dbManager.OrdBuildState = 1;
        }
        else
        {
            PlayerPrefs.SetInt("ordbuild", 0);
            io.dbManager.OrdBuildState = 0;
        }
    }
}
