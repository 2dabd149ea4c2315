/*
 * Melting screen. The player fills slots with equipment, held in the data manager's shared
 * EquipmengBeSmeltingList, and sends them in one equip_melting_request for equipment points and
 * items. SmeltingPanelPrefab slots edit that list, and this panel redraws the slots from it after
 * replies and after EquipmentChooseFromRolePanel closes; DestroyUIData empties it. When the toggle
 * saved as "smelt" is on, AutoScreeningEquipment refills the list on opening and after each
 * successful melt. SmeltingPanelParam is the parameter object that empty slots hand to the chooser
 * panel.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;

public class SmeltingPanelParam
{
    public int type;
    public com_pb_goods_info info;
}

public class SmeltingPanel : BasePanel 
{
    public List<SmeltingPanelPrefab>  Equipment;
    public  UILabel      SmeltingCount;
    public  GameObject   mark;
    public  UIToggle     toggle;
    public  UIButton     button;
    

    DBManager            db;
    int tempequipmentpoint;
    /// <summary>
    /// Holds the request built by Smelting until StartSmelting sends it, which may happen only
    /// after a confirmation dialog.
    /// </summary>
    equip_melting_request par;

    TweenScale tween;
    public static NullParamaterDelegate closeCallBack;

    public  SmeltingPanel() { }

    public override void AppInit(string panelName)
    {
        this.panelName = panelName;
        io.panelManager.SetPanelMutexType(this.panelName, "smelting");
        tween = this.gameObject.GetComponent<TweenScale>();
    }

    public override void  InitUIData()
    {
        tween.Play();
        io.networkManager.OnReceiveMessage += this.ReceiveMeesage;
        io.panelManager.OnClosePanel += this.ReceiveCloseMessage;
        // Rechecks the mark whenever SmeltingOrdinaryBuildPanel closes. Because the callback is
        // static, DestroyUIData removes the handler again.
        SmeltingOrdinaryBuildPanel.closeCallBack += this.CheckMark;
        db = io.dbManager;
        tempequipmentpoint = db.PlayerInfo.equip_points;
        RefreshData();
        UpdateEquipmentBeSmelting();
        ShowSmeltingCount();
        if(io.dbManager.SetLoginOpenState(FirstOpenType.smelt))
        {
            GuideTipsParam par = new GuideTipsParam();
            par.title = io.dbManager.GetText(13133);
            par.content = io.dbManager.GetText(13134);
            io.panelManager.ShowPanel("GuideTipsPanel",par);
        }
        CheckMark();
        toggle.value = io.dbManager.SmeltToggleState == 1;
        // Auto-selection on opening runs only when nothing is already selected, so an existing
        // selection is kept.
        if(toggle.value && io.dbManager.EquipmengBeSmeltingList.Count == 0)
        {
            AutoScreeningEquipment();
        }
    }

    public override void  DestroyUIData()
    {
        tween.ResetToBeginning();
        io.networkManager.OnReceiveMessage -= this.ReceiveMeesage;
        io.panelManager.OnClosePanel -= this.ReceiveCloseMessage;
        SmeltingOrdinaryBuildPanel.closeCallBack -= this.CheckMark;
        // The selection does not outlive the panel.
        ClearCacheData();
        io.protoManager.GetBackPackEquList();
    }

    public override void  ClosePanel()
    {
        if(closeCallBack != null) { closeCallBack(); }
        io.panelManager.HidePanel(panelName);
    }

    public void UpdateEquipmentBeSmelting()
    {
        foreach(SmeltingPanelPrefab item in Equipment)
        {
            item.RecoveryThedefault();
        }

        // Slot i shows list entry i, so the list must not hold more entries than there are slots.
        // Every slot is reset first, so entries removed from the list leave empty slots.
        for (int i = 0; i < db.EquipmengBeSmeltingList.Count; i++)
        {
            Equipment[i].InitBeSmeltingEquipment(db.EquipmengBeSmeltingList[i]);
        }
        
    }

    public void ClearCacheData()
    {
        db.EquipmengBeSmeltingList.Clear();
    }

    public void AutoScreeningEquipment()
    {
        ClearCacheData();
        List<com_pb_goods_info> goodsBag = db.EquipBag;
        // The sort order decides which items are picked first.
        goodsBag.Sort(Utils.CompareGoodsByTopColorTid);
        foreach(com_pb_goods_info item in goodsBag)
        {
            // Only items with no top attributes and no stones qualify, up to six. The loop
            // continues past six but adds nothing more.
            if(item.top_attrs.Count == 0 && db.EquipmengBeSmeltingList.Count < 6 && item.stones.Count == 0)
                db.EquipmengBeSmeltingList.Add(item);
        }
        UpdateEquipmentBeSmelting();
    }

    public void Smelting()
    {
        bool equipNotice = false;
        if(db.EquipmengBeSmeltingList.Count > 0)
        {
            par = new equip_melting_request();
            foreach(com_pb_goods_info item in db.EquipmengBeSmeltingList)
            {
                // Any colour-5 item in the batch makes the panel ask for confirmation before
                // sending; otherwise the request goes out at once.
                if(item.color == 5)
                {
                    equipNotice = true;
                }
            
                pb_goods_use_one info = new pb_goods_use_one();
                info.id = item.id;
                info.num = 1;
                par.melt_list.Add(info);
            }

            if(equipNotice)
            {
                OkCancelParameters param = new OkCancelParameters();
                param.title    = db.GetText(11040);
                param.content  = db.GetText(11041);

                param.callBack = CheckSmeting;    

                io.panelManager.ShowPanel("OkCancelDialog", param);
            }
            else
            {
                StartSmelting();
            }

            
        }
        else
        {
            io.Tips(db.GetText(10006));
        }
    }
    public void StartSmelting()
    {
        io.networkManager.Send(Package.equipMelting,io.protoManager.Serialize(par));
        tempequipmentpoint = db.PlayerInfo.equip_points;
    }

    public void CheckSmeting(bool res)
    {
        if(res)
        {
            StartSmelting();
        }
        else
        {
            // Declining drops the whole selection, not just the colour-5 items.
            ClearCacheData();
            UpdateEquipmentBeSmelting();
        }
    }

    public void ShowSmeltingCount()
    {
        // Reads the point total from the latest player status reply, which is why playerStatus and
        // special-build replies both redraw it.
        SmeltingCount.text = string.Format(db.GetText(185) + " ",db.PlayerStatusUpdateReply.equip_points.ToString());
    }

    public void ReceiveMeesage(Package packageid)
    {
        if(packageid == Package.equipMelting && db.Equipmeltingreply.result == 1)
        {
            ClearCacheData();
            UpdateEquipmentBeSmelting();

            if(db.Equipmeltingreply.new_points > 0)
            {
                io.Tips(string.Format(db.GetText(10007), db.Equipmeltingreply.new_points.ToString()));
            }
            // Each returned entry with num above 0 gets a tip: equipment in its own colour, or
            // other goods in colour 3 followed by the count. Entries found in neither table are
            // skipped.
            foreach(com_pb_goods_info info in db.Equipmeltingreply.new_info)
            {
                if (info.num > 0)
                {
                    if (db.GetEquipment(info.tid) != null)
                    {
                        io.Tips(string.Format(db.GetText(10008), Colour.GetColor(info.color), db.GetEquipment(info.tid).name));
                    }
                    else if (db.GetGoods(info.tid) != null)
                    {
                        io.Tips(string.Format(db.GetText(10008), Colour.GetColor(3), db.GetGoods(info.tid).name) + info.num.ToString());
                    }
                }
            }

            // With the toggle on, the next batch is selected straight away.
            if(toggle.value)
            {
                AutoScreeningEquipment();
            }
        }

        if (packageid == Package.makeEquipSpecial && db.MakeEquipSpecialReply.result == 1)
        { 
            ShowSmeltingCount();
        }

        if (packageid == Package.playerStatus)
        {
            ShowSmeltingCount();
        }
    }

    void ReceiveCloseMessage(string name)
    {
        if (name == "EquipmentChooseFromRolePanel")
        {
            UpdateEquipmentBeSmelting();
            ShowSmeltingCount();
        }
    }

    public void  RefreshData()
    {
        io.dbManager.CheckDataRefresh(RefreshDataType.equipBag);
    }

    public void HelpButtonCallBack()
    {
        OpinionandHelpPanelParam par = new OpinionandHelpPanelParam();
        par.HelpId = db.GetText(50004);
        par.title = db.GetText(13094);
        io.panelManager.ShowPanel("OpinionandHelpPanel", par);    
    }
    
    void CheckMark()
    {
        mark.SetActive(false);
        // The mark shows only while makeEquiState is 0 and the player is level 4 or higher. It is
        // hidden first so that it clears when either condition stops holding.
        if(io.dbManager.LoginState.makeEquiState == 0 && io.dbManager.PlayerInfo.level >= 4)
        {
            mark.SetActive(true);
        }
    }

    public void ClickToggle()
    {
        if (toggle.value)
        {
            PlayerPrefs.SetInt("smelt", 1);
            io.dbManager.SmeltToggleState = 1;
            // Turning the toggle on replaces any current selection, since AutoScreeningEquipment
            // clears the list first.
            AutoScreeningEquipment();
        }
        else
        {
            PlayerPrefs.SetInt("smelt", 0);
            io.dbManager.SmeltToggleState = 0;
        }
    }
}
