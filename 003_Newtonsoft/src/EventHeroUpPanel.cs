/*
 * Shows a special activity's cells in a fixed list of EventHeroUpItem rows and keeps them current
 * from server replies. InitUIData takes a pb_activity_info from Param, subscribes to network
 * messages and fills the rows; DestroyUIData unsubscribes, so the two must stay paired. After a
 * successful award claim it shows the awards as tips and requests the activity again. A matching
 * getSpecialActivity reply then replaces activeInfo and refreshes the rows.
 */
using System.Collections.Generic;
using UnityEngine;
using proto;
using System;
public class EventHeroUpPanel : BasePanel
{
    public UIButton button;
    public List<EventHeroUpItem> itemlist;
    public UILabel label;

    private pb_activity_info activeInfo;
    private TweenScale tween;

    public override void AppInit(string panelName)
    {
        this.panelName = panelName;
        // An empty instance keeps activeInfo non-null until Param supplies real data.
        activeInfo = new pb_activity_info();
        tween = gameObject.GetComponent<TweenScale>();
    }

    public override void InitUIData()
    {
        tween.PlayForward();
        io.networkManager.OnReceiveMessage += ReceiveMessage;

        if (Param != null)
        {
            activeInfo = (pb_activity_info)Param;
            UpdateUI();
        }
    }

    public override void DestroyUIData()
    {
        tween.ResetToBeginning();
        io.networkManager.OnReceiveMessage -= ReceiveMessage;
    }

    private void UpdateUI()
    {
        label.text = io.dbManager.GetText(100232);
        // Sorting with Utils.CompareHeroactivityBySubId before filling fixes which cell each row
        // index receives: row i shows the i-th cell after sorting.
        activeInfo.activities.Sort(Utils.CompareHeroactivityBySubId);
        for (int i = 0; i < itemlist.Count; i++)
        {
            EventHeroUpItem.EventHeroUpItemData itemdata;
            itemdata = new EventHeroUpItem.EventHeroUpItemData();
            itemdata.info = activeInfo.activities[i];
            itemlist[i].SetData(itemdata);
        }
    }

    private int GetState(string name)
    {
        foreach (pb_activity_cell_info info in activeInfo.activities)
        {
            int id = info.a_sub_id;
            if (id.ToString() == name)
            {
                return info.state;
            }
        }
        return 0;
    }

    private void ReceiveMessage(Package type)
    {
        DBManager db = io.dbManager;
        if (type == Package.getSpecialactivityAward && io.dbManager.GetSpecialActivityAwardReply.result == 1)
        {
            ShowAward();
            getSpecialactivity();
        }
        // Only a successful reply whose first activity has this panel's activity_id is taken, so
        // replies for other activities leave the rows untouched.
        if (type == Package.getSpecialActivity && db.GetSpecialactivityReply.result == 1 &&
            db.GetSpecialactivityReply.activities.Count > 0 && db.GetSpecialactivityReply.activities[0].activity_id == activeInfo.activity_id)
        {
            activeInfo = db.GetSpecialactivityReply.activities[0];
            UpdateUI();
        }
    }

    public static void ShowAward()
    {
        foreach (pb_award_show_goods info in io.dbManager.GetSpecialActivityAwardReply.awards)
        {
            string str = string.Empty;

            // An award whose goods_tid has no goods entry produces no tip; each award that is
            // found gets its own tip with name and count.
            if (io.dbManager.GetGoods(info.goods_tid) != null)
            {
                str += "[00ff00]" + io.dbManager.GetGoods(info.goods_tid).name + "*[-]";
                str += "[00ff00]" + info.goods_num.ToString() + "   [-]";
                io.Tips(str);     
            }
            
        }
    }

    private void getSpecialactivity()
    {
        get_special_activity_request req = new get_special_activity_request();
        req.activity_id = activeInfo.activity_id;
        io.networkManager.Send(Package.getSpecialActivity, io.protoManager.Serialize(req));
    }

    public void ClickGpaAward()
    {
        io.panelManager.ShowPanel("GpaAwardPanel", null);
        ClosePanel();
    }
}
