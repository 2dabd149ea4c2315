/*
 * Fills one award row from a pb_activity_cell_info and the EventAwaerList entry for its a_sub_id,
 * and handles the row's button. InitItemData hides every award slot, then sets button state and
 * text from the cell state. It shows one slot per configured award, filled from fellow or goods
 * data, and renames the row by state. ButtonCallBack sends a claim request only in state 1 and
 * shows a tip in states 0 and 2.
 */
using System.Collections.Generic;
using UnityEngine;
using proto;

public class EventawardItemPrefab : MonoBehaviour
{
    public UIButton button;
    public UILabel buttonText;
    public UILabel title;
    public UIAtlas goodsAtlas;
    public UIAtlas heroAtlas;
    
    private DBManager db;
    public pb_activity_cell_info actinfo;
    public List<EventGoodsItemPrefab> awards;

    public void InitItemData(pb_activity_cell_info info)
    {
        ClearData();
        actinfo = info;
        db = io.dbManager;
        // States 0, 1 and 2 map to disabled, enabled and disabled; any other value keeps the
        // previous button state and text.
        if (info.state == 0)
        {
            button.isEnabled = false;
            buttonText.text = db.GetText(200071);
        }

        if (info.state == 1)
        {
            button.isEnabled = true;
            buttonText.text = db.GetText(200072);
        }

        if (info.state == 2)
        {
            button.isEnabled = false;
            buttonText.text = db.GetText(200073);
        }
        
        title.text = db.EventAwaerList[info.a_sub_id].desc;
        for (int i = 0; i < db.EventAwaerList[info.a_sub_id].Awards.Count; i++)
        {
            int tid = db.EventAwaerList[info.a_sub_id].Awards[i].tid;
            // A tid found among fellows uses the hero atlas and fellow data; otherwise goods data
            // is tried, and if neither matches only the count and visibility of the slot are
            // updated.
            if (db.GetFellowInfo(tid) != null)
            {

                awards[i].Icon.atlas = heroAtlas;
                awards[i].Icon.spriteName = db.GetFellowInfo(db.EventAwaerList[info.a_sub_id].Awards[i].tid).icon;
                awards[i].Type.text = db.GetFellowInfo(db.EventAwaerList[info.a_sub_id].Awards[i].tid).name;
                awards[i].Color.spriteName = SetColor(db.GetFellowInfo(db.EventAwaerList[info.a_sub_id].Awards[i].tid).color);
            }
            else if (db.GetGoods(tid) != null)
            {
                awards[i].Icon.atlas = goodsAtlas;
                awards[i].Icon.spriteName = db.GetGoods(db.EventAwaerList[info.a_sub_id].Awards[i].tid).icon;
                awards[i].Type.text = db.GetGoods(db.EventAwaerList[info.a_sub_id].Awards[i].tid).name;
                int color = 0;
                // Goods color is stored as a string; an unparsable value leaves 0, which SetColor
                // maps to color1.
                int.TryParse(db.GetGoods(db.EventAwaerList[info.a_sub_id].Awards[i].tid).color, out color);
                awards[i].Color.spriteName = SetColor(color);
                awards[i].desc = db.GetGoods(db.EventAwaerList[info.a_sub_id].Awards[i].tid).desc;
            }
            awards[i].num.text = "x" + db.EventAwaerList[info.a_sub_id].Awards[i].num.ToString();
            awards[i].gameObject.SetActive(true);
            if (info.state == 1)
            {
                // The name prefix reflects the state: sub-id 5 becomes "10005" in state 1, "20005"
                // in state 0 and "30005" in state 2.
                gameObject.name = (10000 + info.a_sub_id).ToString();
            }
            if (info.state == 0)
            {
                gameObject.name = (20000 + info.a_sub_id).ToString();
            }
            if (info.state == 2)
            {
                gameObject.name = (30000 + info.a_sub_id).ToString();
            }
        }
    }

    private void ClearData()
    {
        foreach (EventGoodsItemPrefab item in awards)
        {
            item.gameObject.SetActive(false);
        }
    }

    public void ButtonCallBack()
    {
        if (actinfo.state == 1)
        {
            get_special_activity_award_request req = new get_special_activity_award_request();
            req.a_id = actinfo.a_id;
            req.a_sub_id = actinfo.a_sub_id;
            io.networkManager.Send(Package.getSpecialactivityAward, io.protoManager.Serialize(req));

        }

        if (actinfo.state == 0)
        {
            io.Tips(db.GetText(11104));
        }

        if (actinfo.state == 2)
        {
            io.Tips(db.GetText(11105));
        }
    }

    private string SetColor(int color)
    {
        // Only colors 1 to 5 get their own sprite name; anything else, such as 0 or 6, falls back
        // to color1.
        return color > 0 && color < 6 ? "color" + color : "color1";
    }
}
