/*
 * Fills one backpack equipment cell from a GoodInfo holder: icon and level from the equipment
 * table, a colour backdrop, the strengthen label, a highlight chosen by its top attributes, and
 * the gem grooves with their stones. The stored goods info is then handed to the details panel
 * when the cell is tapped.
 */
using UnityEngine;

public class BackPackEquPrefabs : NGUIPopulatorBaseItem
{
    public UISprite icon;
    public UISprite colorback;
    public UILabel stre;
    public UILabel Lv;
    public UILabel nameLabel;
    public UISprite eff;
    public UISprite eff2;
    public UISprite eff3;
    public proto.com_pb_goods_info info;
    public UISprite[] gemGroove;
    public UITable gemTable;

    protected override void DoSetData(IDataHolder data)
    {
        // Cells are reused by the populator, so all three highlights are switched off before one
        // is chosen for the new data.
        eff.gameObject.SetActive(false);
        eff2.gameObject.SetActive(false);
        eff3.gameObject.SetActive(false);
        DBManager db = io.dbManager;
        GoodInfo gf = data as GoodInfo;
        info = gf.info;
        //装备图标，装备等级，装备背景色，装备强化
        icon.spriteName = io.dbManager.GetEquipment(info.tid).icon;
        colorback.spriteName = "color" + info.color;
        Lv.text = "Lv" + (io.dbManager.GetEquipment(info.tid).level).ToString();
        stre.text = string.Empty;
        if (info.stren > 0)
        {
            stre.text = "+" + info.stren.ToString();
        }
        //特殊装备底图
        if (info.top_attrs.Count > 0)
        {
           
            // Exactly one top attribute picks eff2 when its artifact type is 1 and eff otherwise;
            // exactly two picks eff3; three or more leave all highlights off.
            if (info.top_attrs.Count == 1)
            {
                if (db.GetArtifact(info.top_attrs[0].top_attr_id).type == 1)
                {
                    eff2.gameObject.SetActive(true);
                }
                else
                {
                    eff.gameObject.SetActive(true);
                }
            }
            if (info.top_attrs.Count == 2)
            {
                eff3.gameObject.SetActive(true);
            }
        }
        //孔
        for (int i = 0; i < gemGroove.Length; i++)
        {
            // The first info.holes grooves show the empty hole sprite and the rest are hidden, so
            // with 2 holes only gemGroove[0] and gemGroove[1] stay visible.
            if (info.holes > i)
            {
                gemGroove[i].spriteName = "icon_28";
                gemGroove[i].gameObject.SetActive(true);
            }
            else
            {
                gemGroove[i].gameObject.SetActive(false);
            }
        }
        //宝石
        for (int i = 0; i < info.stones.Count; i++)
        {
            BaseStone basestone = io.dbManager.GetStone(info.stones[i].stone_tid);
            // Stone hole numbers start at 1, so a stone in hole 2 repaints gemGroove[1].
            gemGroove[info.stones[i].hole - 1].spriteName = io.dbManager.GetStoneIcon(basestone.subtype);
        }
        // Invoke with zero delay runs Reposition on a later update, after the groove visibility
        // changes above.
        Invoke("Reposition", 0);
    }

    void Reposition()
    {
        gemTable.Reposition();
    }

    public void ShowBackPackEquipmentDetails()
    {
        if (info != null)
        {
            io.panelManager.ShowPanel("BackPackEquipmentDetails", info);
        }

    }
}
