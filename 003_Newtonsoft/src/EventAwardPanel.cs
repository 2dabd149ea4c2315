using System.Collections.Generic;
using UnityEngine;
using proto;

/// <summary>
/// The awards of an event of type 1 or 2, shown as "EventAwardPanel" or "EventAwardPanel2" by
/// EventListItemPrefab with the event's pb_activity_info: one EventawardItemPrefab row a cell,
/// made from "Prefabs/Event_EventawardItemPrefab" as needed. The rows name themselves by state, so
/// the table (sorted) puts the claimable ones first. The event coming again refreshes them; a claim
/// asks for it again.
/// </summary>
public class EventAwardPanel : BasePanel
{
    public UITable table;

    private List<EventawardItemPrefab> itemList = new List<EventawardItemPrefab>();
    private Object itemPrefab;
    private pb_activity_info activeInfo;

    public override void AppInit(string panelName)
    {
        this.panelName = panelName;
        itemPrefab = io.LoadPrefab("Prefabs/Event_EventawardItemPrefab");
    }

    public override void InitUIData()
    {
        io.networkManager.OnReceiveMessage += ReceiveMessage;
        if (Param != null)
        {
            activeInfo = (pb_activity_info)Param;
            UpdateUI();
        }
    }

    public override void DestroyUIData()
    {
        io.networkManager.OnReceiveMessage -= ReceiveMessage;
    }

    private void UpdateUI()
    {
        int count = activeInfo.activities.Count;
        for (int i = 0; i < count; i++)
        {
            if (i == itemList.Count)
            {
                GameObject obj = NGUITools.AddChild(table.gameObject, itemPrefab as GameObject);
                itemList.Add(obj.GetComponent<EventawardItemPrefab>());
            }
            itemList[i].gameObject.SetActive(true);
            itemList[i].InitItemData(activeInfo.activities[i]);
        }
        for (int i = count; i < itemList.Count; i++)
        {
            itemList[i].gameObject.SetActive(false);
        }
        table.Reposition();
    }

    private void ReceiveMessage(Package type)
    {
        DBManager db = io.dbManager;
        // A successful claim shows the awards and asks for the event again, as EventHeroUpPanel does.
        if (type == Package.getSpecialactivityAward && activeInfo != null && db.GetSpecialActivityAwardReply.result == 1)
        {
            EventHeroUpPanel.ShowAward();
            io.protoManager.SendSpecialActivityUpdateNotifyMessage(activeInfo.activity_id);
        }
        if (type == Package.getSpecialActivity && activeInfo != null && db.GetSpecialactivityReply.activities.Count > 0
            && db.GetSpecialactivityReply.activities[0].activity_id == activeInfo.activity_id)
        {
            activeInfo = db.GetSpecialactivityReply.activities[0];
            UpdateUI();
        }
    }
}
