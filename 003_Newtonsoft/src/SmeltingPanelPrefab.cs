/*
 * One melting slot. It shows an item from the shared selection list or an empty placeholder, and
 * its button either opens the chooser or removes its item from the list.
 */
using UnityEngine;
using proto;

public class SmeltingPanelPrefab : MonoBehaviour 
{
    public UISprite    icon;
    public UISprite    backicon;
    public UILabel     Lv;
    public UILabel     stre;

    DBManager db;
    com_pb_goods_info info;
    public void RecoveryThedefault()
    {
        info = null;
        icon.spriteName = "image000";
        backicon.spriteName = "acolor1";
        Lv.text = string.Empty;
        stre.text = string.Empty;
    }

    public void InitBeSmeltingEquipment(com_pb_goods_info equinfo)
    {
        db = io.dbManager;
        if(equinfo != null)
        {
            info = equinfo;
            icon.spriteName = db.GetEquipment(info.tid).icon;
            backicon.spriteName = "acolor" + info.color.ToString();
            Lv.text    = "Lv"+ 
                db.GetEquipment(info.tid).level.ToString();
            // There is no else branch: the blank strengthening text comes from RecoveryThedefault,
            // which UpdateEquipmentBeSmelting calls before filling.
            if(info.stren > 0)
            {
                stre.text = "+" + info.stren.ToString();
            }
        }
    }

    public void ButtonCallBack()
    {
        if(info == null)
        {
            SmeltingPanelParam par = new SmeltingPanelParam();
            io.panelManager.ShowPanel("EquipmentChooseFromRolePanel", par);
        }
        else if(db.EquipmengBeSmeltingList.Contains(info))
        {
            // db is set whenever info is, so this branch can use it. Only this slot is cleared;
            // the other slots pack forward on the next redraw from the shortened list.
            db.EquipmengBeSmeltingList.Remove(info);
            info = null;
            RecoveryThedefault();
        }
    }

}
