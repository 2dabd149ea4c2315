/*
 * Displays and drives a top-attribute combine between two pieces of equipment: the item passed in
 * as Param and kept in info, and a second item read from db.EquipmentBeFusion. InitUIData
 * subscribes to panel-close and network events and then draws both items and the coin line.
 * ButtonCallBack opens EquipmentChoosepanel, and when that panel closes ClosePanleEve redraws from
 * whatever db.EquipmentBeFusion then holds. EquipmentArtifactFusion checks for a second item and
 * the player's prestige and coin before sending the request, and a reply with result 1 hides the
 * panel. DestroyUIData unsubscribes and clears both items, so the next opening starts with no
 * second item.
 */
using UnityEngine;
using proto;
public class EquipmentArtifactFusionPanel : BasePanel {
    public UISprite EquColorBack;
    public UISprite EquIcon;
    public UILabel EquLv;
    public UILabel EquStren;
    public GameObject eff;
    public GameObject eff2;
    public GameObject eff3;
    public DBManager db;
    public UITable table;
    public UILabel ArtifactusionAttribute;
    public UILabel Gold;
    public UILabel Prestige;
    public UISprite TargetIcon;
    public UISprite TargetBackColor;
    public UILabel TargetLv;
    public UILabel TargetStre;
    public GameObject TargetEff;
    public GameObject TargetEff2;
    public GameObject TargetEff3;
    public UILabel TargetstreAttribute;
    public UILabel TableLableAttribute1;
    public UILabel TableLableAttribute2;
    
    /// <summary>
    /// Set from Param in InitUIData and cleared in ClearCacheData; every drawing and sending method
    /// reads its first top attribute.
    /// </summary>
    public com_pb_goods_info info;
    
    public UISprite[] gemGroove;
    public UITable gemTable;
    
    public UISprite[] TargetgemGroove;
    public UITable TargetgemTable;

    /// <summary>
    /// Played forward on open and reset on close.
    /// </summary>
    private TweenScale tween;
    
    public override void AppInit(string panelName)
    {
        this.panelName = panelName;
        // Registers this panel under the "equipmen" mutex type with the panel manager.
        io.panelManager.SetPanelMutexType(this.panelName, "equipmen");
        tween = this.gameObject.GetComponent<TweenScale>();
    }

    public override void InitUIData()
    {
        tween.PlayForward();
        db = io.dbManager;
        // Subscribed here and removed in DestroyUIData; removing a new delegate for the same
        // instance and method detaches the handler added here, because delegates with the same
        // target and method compare equal.
        io.panelManager.OnClosePanel += new StringDelegate(ClosePanleEve);
        io.networkManager.OnReceiveMessage += new ReceiveMessageDelegate(ReceiveMeesage);
        // When Param is null, info keeps its current value, which is null after an earlier
        // DestroyUIData.
        if(Param!=null)
        {
            info = (com_pb_goods_info)Param;
        }
        // Draws the source item, then the second item, then the coin line, in the same order
        // ClosePanleEve uses.
        UpdateEquipmentArtifactFusion();
        UpdateEquipmentArtifactFusionTag();
        EquPreview();
    }

    public override void DestroyUIData()
    {
        tween.ResetToBeginning();
        io.panelManager.OnClosePanel -= new StringDelegate(ClosePanleEve);
        io.networkManager.OnReceiveMessage -= new ReceiveMessageDelegate(ReceiveMeesage);
        ClearCacheData();
    }
    /// <summary>
    /// 关闭界面回调
    /// </summary>
    public void ColsePanel()
    {
        io.panelManager.HidePanel(panelName);
    }

    /// <summary>
    /// 刷新界面
    /// </summary>
    public void UpdateEquipmentArtifactFusion()
    {
        if (info !=null)
        {
            // All three effects are switched off first so that only the one picked below stays on:
            // one top attribute whose artifact type is 1 shows eff2, one of any other type shows
            // eff, two or more show eff3, and none shows nothing.
            eff.SetActive(false);
            eff2.SetActive(false);
            eff3.SetActive(false);
            EquColorBack.spriteName = "color" + info.color;
            EquIcon.spriteName = db.GetEquipment(info.tid).icon;
            EquLv.text = "Lv" + db.GetEquipment(info.tid).level.ToString();
            if(info.stren>0)
            {
                EquStren.text = "+" + info.stren.ToString();
            }
            else
            {
               
               EquStren.text = string.Empty;
            }
            if (info.top_attrs.Count > 0)
            {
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


            // The source item's hole slots are drawn in TargetgemGroove: slots below info.holes
            // show the empty-socket sprite and the rest are hidden, so holes = 2 shows slots 0 and
            // 1.
            for (int i = 0; i < TargetgemGroove.Length; i++)
            {
                if (info.holes > i)
                {
                    TargetgemGroove[i].spriteName = "icon_28";
                    TargetgemGroove[i].gameObject.SetActive(true);
                }
                else
                {
                    TargetgemGroove[i].gameObject.SetActive(false);
                }
            }
            // Stone hole numbers start at 1, so a stone in hole 1 replaces the sprite of slot 0
            // with its subtype's icon.
            for (int i = 0; i < info.stones.Count; i++)
            {
                BaseStone st0 = io.dbManager.GetStone(info.stones[i].stone_tid);
                TargetgemGroove[info.stones[i].hole - 1].spriteName = io.dbManager.GetStoneIcon(st0.subtype);
            }
            // Repositioned after slots are shown or hidden so the visible ones are laid out again.
            TargetgemTable.Reposition();
            // For attribute types 53, 68 and 69 the value is shown as the whole product; for any
            // other type it is divided by 10 and shown as a percentage. With attr_value 5 and
            // level 3 that gives "+15" or "+1.5%".
            if (db.GetArtifact(info.top_attrs[0].top_attr_id).attr_type == 53 || 
                db.GetArtifact(info.top_attrs[0].top_attr_id).attr_type == 68 ||
                db.GetArtifact(info.top_attrs[0].top_attr_id).attr_type == 69)
            {
                TableLableAttribute1.text = db.GetAttributeName(db.GetArtifact(info.top_attrs[0].top_attr_id).attr_type) + "+" + db.GetArtifact(info.top_attrs[0].top_attr_id).attr_value * info.top_attrs[0].top_attr_level + string.Empty;
            }
            else
            {
                TableLableAttribute1.text = db.GetAttributeName(db.GetArtifact(info.top_attrs[0].top_attr_id).attr_type) + "+" + (db.GetArtifact(info.top_attrs[0].top_attr_id).attr_value * info.top_attrs[0].top_attr_level * 1.0f / 10.0f).ToString() + "%";
            }
            // The same attribute text is shown in a second label.
            ArtifactusionAttribute.text = TableLableAttribute1.text;
        }
    }

    public void UpdateEquipmentArtifactFusionTag()
    {
        // With no second item chosen, its slots are reset to placeholder sprites and empty labels,
        // and its gem table is hidden.
        if (db.EquipmentBeFusion == null)
        {
            TargetBackColor.spriteName = "color1";
            TargetIcon.spriteName = "image000";
            TargetLv.text = string.Empty;
            TargetStre.text = string.Empty;
            TargetEff.SetActive(false);
            TargetEff2.SetActive(false);
            TargetEff3.SetActive(false);
            TableLableAttribute2.text = string.Empty;
            TargetstreAttribute.text = string.Empty;
            gemTable.gameObject.SetActive(false);
        }
        else
        {

            TargetBackColor.spriteName = "color" + db.EquipmentBeFusion.color;
            TargetIcon.spriteName = db.GetEquipment(db.EquipmentBeFusion.tid).icon;
            TargetLv.text = "Lv" + db.GetEquipment(db.EquipmentBeFusion.tid).level.ToString();
            if (db.EquipmentBeFusion.stren > 0)
            {
                TargetStre.text = "+" + db.EquipmentBeFusion.stren.ToString();
            }
            else
            {

                TargetStre.text = string.Empty;
            }

            TargetEff.SetActive(false);
            TargetEff2.SetActive(false);
            TargetEff3.SetActive(false);
            if (db.EquipmentBeFusion.top_attrs.Count > 0)
            {
                if (db.EquipmentBeFusion.top_attrs.Count == 1)
                {
                    if (db.GetArtifact(db.EquipmentBeFusion.top_attrs[0].top_attr_id).type == 1)
                    {
                        TargetEff2.SetActive(true);
                    }
                    else
                    {
                        TargetEff.SetActive(true);
                    }
                }
                else
                {
                    TargetEff3.SetActive(true);
                }
            }

            // Same hole rule as for the source item, but drawn in gemGroove, which sits under
            // gemTable.
            for (int i = 0; i < gemGroove.Length; i++)
            {
                if (db.EquipmentBeFusion.holes > i)
                {
                    gemGroove[i].spriteName = "icon_28";
                    gemGroove[i].gameObject.SetActive(true);
                }
                else
                {
                    gemGroove[i].gameObject.SetActive(false);
                }
            }
            for (int i = 0; i < db.EquipmentBeFusion.stones.Count; i++)
            {
                BaseStone st0 = io.dbManager.GetStone(db.EquipmentBeFusion.stones[i].stone_tid);
                gemGroove[db.EquipmentBeFusion.stones[i].hole - 1].spriteName = io.dbManager.GetStoneIcon(st0.subtype);
            }
            gemTable.Reposition();
            gemTable.gameObject.SetActive(true);
            // The second item's label is built from its own first top attribute, using the same
            // 53/68/69 rule as the source item.
            int artifactId = db.EquipmentBeFusion.top_attrs[0].top_attr_id;
            if (db.GetArtifact(artifactId).attr_type == 53 ||
                db.GetArtifact(artifactId).attr_type == 68 ||
                db.GetArtifact(artifactId).attr_type == 69)
            {
                TableLableAttribute2.text = db.GetAttributeName(db.GetArtifact(artifactId).attr_type) + "+" + db.GetArtifact(artifactId).attr_value * db.EquipmentBeFusion.top_attrs[0].top_attr_level + string.Empty;
            }
            else
            {
                TableLableAttribute2.text = db.GetAttributeName(db.GetArtifact(artifactId).attr_type) + "+" + (db.GetArtifact(artifactId).attr_value * db.EquipmentBeFusion.top_attrs[0].top_attr_level * 1.0f / 10.0f).ToString() + "%";
            }
            TargetstreAttribute.text = TableLableAttribute2.text;
        }
    }

    public void EquPreview()
    {
        // Text 181 is used as a format string with the coin cost (element 1 of combine_costList at
        // the source's attribute level) and the player's current coin.
        Gold.text = string.Format(db.GetText(181), db.GetArtifactLevel(info.top_attrs[0].top_attr_level).combine_costList[1].ToString(), db.PlayerInfo.coin.ToString());
    }

    public void EquipmentArtifactFusion()
    {
        // Without a chosen second item no cost is checked and text 10031 is shown.
        if(db.EquipmentBeFusion == null)
        {
            io.Tips(db.GetText(10031));
            return;
        }
        // The cost at the source's attribute level: element 1 is the coin cost EquPreview shows,
        // element 0 is taken as the prestige cost.
        BaseArtifactLevel cost = db.GetArtifactLevel(info.top_attrs[0].top_attr_level);
        // Prestige is checked before coin, so a player short of both only sees text 10032.
        if(db.PlayerInfo.prestige < cost.combine_costList[0])
        {
            io.Tips(db.GetText(10032));
            return;
        }
        if(db.PlayerInfo.coin < cost.combine_costList[1])
        {
            io.Tips(db.GetText(10022));
            return;
        }

        top_attr_combine_request request = new top_attr_combine_request();

        // The chosen second item is sent as old_equip_id and the source item as new_equip_id.
        request.old_equip_id = db.EquipmentBeFusion.id;
        request.new_equip_id = info.id;

        io.networkManager.Send(Package.topAttributeCombine, io.protoManager.Serialize(request));
    }

    //收到消息回调
    public void ReceiveMeesage(Package packageid)
    {
        // Handles only topAttributeCombine replies with result 1 and reads that result from
        // db.TopAttributeCombineReply; other results do nothing here.
        if (packageid == Package.topAttributeCombine && db.TopAttributeCombineReply.result == 1)
        {
            io.Tips(db.GetText(10033));
            io.panelManager.HidePanel(panelName);
        }
    }

    public void ClearCacheData()
    {
        // Clearing the shared db.EquipmentBeFusion stops the next opening of this panel from
        // showing a stale second item.
        db.EquipmentBeFusion = null;
        info = null;
    }

    public void ButtonCallBack()
    {
        // Passes the source item to EquipmentChoosepanel.
        EquipmentArtifactFusionAParam assignment = new EquipmentArtifactFusionAParam();
        assignment.info = info;
        io.panelManager.ShowPanel("EquipmentChoosepanel", assignment);
    }

    //界面关闭回调
    void ClosePanleEve(string name)
    {
        //判断关闭的界面
        if (name == "EquipmentChoosepanel" && this.gameObject.activeSelf)
        {
            UpdateEquipmentArtifactFusion();
            UpdateEquipmentArtifactFusionTag();
            EquPreview();
        }
    }

    //帮助按钮回调
    public void HelpButtonCallBack()
    {
        // Fills the help panel with the help text and title from the text table.
        OpinionandHelpPanelParam assignment = new OpinionandHelpPanelParam();
        assignment.HelpId = db.GetText(50014);
        assignment.title = db.GetText(13094);
        io.panelManager.ShowPanel("OpinionandHelpPanel", assignment);
    }
}
