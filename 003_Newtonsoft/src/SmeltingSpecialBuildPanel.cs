/*
 * Lists special equipment that can be built by wrapping each SpecialMakeList entry in a
 * SpecialEquipment and handing them to the grid populator, and shows the player's prestige and
 * equipment points. It shares the "smelting1" mutex group with SmeltingOrdinaryBuildPanel. After a
 * successful makeEquipSpecial reply it shows a tip naming the item made and refreshes both
 * counters.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;

public class SmeltingSpecialBuildPanel : BasePanel
{
    public UILabel       Reputation;
    public UILabel       Smelting;

    DBManager            db;
    GameObject           EquipmentPfefab;
    public NGUIGridPopulator populator; 

    TweenScale tween;

    public SmeltingSpecialBuildPanel() { }

    public override void AppInit(string panelName)
    {
        tween = this.gameObject.GetComponent<TweenScale>();
        this.panelName = panelName;
        io.panelManager.SetPanelMutexType(this.panelName, "smelting1");
    }
    public override void InitUIData()
    {
        tween.PlayForward();
        io.networkManager.OnReceiveMessage += this.ReceiveMeesage;
        UpdateSpecialBuildPanel();
        // Must follow UpdateSpecialBuildPanel, which is where db is assigned.
        counthonor();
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

    public void counthonor()
    {
        Reputation.text = string.Format(db.GetText(197), db.PlayerInfo.prestige.ToString());
        // Equipment points come from the latest status reply, matching SmeltingPanel's counter.
        Smelting.text = string.Format(db.GetText(185), db.PlayerStatusUpdateReply.equip_points.ToString());
    }

    public void UpdateSpecialBuildPanel()
    {
        db = io.dbManager;
        List<IDataHolder> entries = new List<IDataHolder>();
        // With no list, the grid is not repopulated and keeps whatever it showed before.
        if (db.SpecialMakeList != null)
        {
            foreach (pb_special_make_list_one item in db.SpecialMakeList)
            {
                entries.Add(new SpecialEquipment() { one = item });
            }
            populator.Populate(entries);
        }
    }

    public void ReceiveMeesage(Package packageid)
    {
        if (packageid == Package.makeEquipSpecial && db.MakeEquipSpecialReply.result == 1)
        {
            // Names only the first item in equip_info.
            io.Tips("[00ff00]" + db.GetText(10018) + db.GetEquipment(db.MakeEquipSpecialReply.equip_info[0].tid).name + "[-]");

            counthonor();
        }
    }

    public void HelpButtonCallBack()
    {
        OpinionandHelpPanelParam par = new OpinionandHelpPanelParam();
        par.HelpId = db.GetText(50005);
        par.title = db.GetText(13094);
        io.panelManager.ShowPanel("OpinionandHelpPanel", par);    
    }
}
