// **-------------------------------------------------------------------------------------
// ** File : EventListItemPanel.cs
// ** Date : 6/28/2013 2:49:15 PM
// ** desc : event list
// **-------------------------------------------------------------------------------------
using UnityEngine;
using proto;
using System;
using System.Collections.Generic;

/// <summary>
/// use this panel to init event list items
/// </summary>
public class EventListItemPanel : BasePanel
{
    public UIScrollView SV;
    public UITable Table;

    /// <summary>
    /// Pool of item components, reused across refreshes and only ever grown; curCount marks how
    /// many are in use.
    /// </summary>
    private List<EventListItemPrefab> itemList;
    private UnityEngine.Object itemPrefabs;
    private DBManager db;
    private int curCount;

    public override void AppInit(string panelName)
    {
        this.panelName = panelName;

        // Registers this panel with the panel manager under the "main" mutex type and three
        // related panel names; the item prefab is loaded once here and cloned later.
        io.panelManager.SetPanelMutexType(this.panelName, "main");
        io.panelManager.SetRelatedPanels(this.panelName, new string[] { "EventAwardPanel", "FirstRecharge" ,"EventAwardPanel2"});

        itemPrefabs = io.LoadPrefab("Prefabs/Event_EventListItemPrefab");
        db = io.dbManager;
        itemList = new List<EventListItemPrefab>();
    }

    public override void InitUIData()
    {
        io.networkManager.OnReceiveMessage += ReceiveMessage;
        io.panelManager.OnClosePanel += CloseFirstRechagePanel;
        // Sets PanelState.active to 1 on the first open and leaves any other non-zero value as it
        // is.
        if (io.dbManager.PanelState.active == 0)
        {
            io.dbManager.PanelState.active = 1;
        }

        // The list is built only when the getActivityList reply reaches ReceiveMessage, not here.
        io.networkManager.Send(Package.getActivityList, null);
    }

    public override void DestroyUIData()
    {
        io.networkManager.OnReceiveMessage -= ReceiveMessage;
        io.panelManager.OnClosePanel -= CloseFirstRechagePanel;
    }

    public void InitEventList()
    {
        // Each rebuild hides every pooled item first, then re-enables one item per activity in
        // GameActivityListReply order.
        ClearListData();
        foreach (pb_activity_info info in db.GameActivityListReply.activities)
        {
            AddData(info);
        }
    }

    private void AddData(pb_activity_info data)
    {
        // A new prefab instance is created only when the pool is used up; for example, a third
        // activity with two pooled items clones one more under Table.
        if (curCount >= itemList.Count)
        {
            GameObject obj = Instantiate(itemPrefabs) as GameObject;

            Transform trans = obj.transform;
            trans.parent = Table.transform;
            trans.localPosition = Vector3.zero;
            trans.localScale = Vector3.one;

            EventListItemPrefab item = obj.GetComponent<EventListItemPrefab>();

            if (item != null)
            {
                itemList.Add(item);
            }
        }

        itemList[curCount].gameObject.SetActive(true);
        itemList[curCount].InitItemData(data);
        itemList[curCount].SetMarkActive();

        curCount++;
        Table.Reposition();
    }

    private void ClearListData()
    {
        Table.Reposition();
        for (int i = 0; i < itemList.Count; i++)
        {
            itemList[i].gameObject.SetActive(false);
        }

        curCount = 0;
    }



    void ReceiveMessage(Package type)
    {
        // Any of these four replies rebuilds the whole list, so claims and first recharge updates
        // recompute each item's remaining time and mark.
        if (type == Package.getSpecialActivity || type == Package.firstRechargeInfo ||
            type == Package.getSpecialactivityAward || type == Package.getActivityList)
        {
            InitEventList();
        }
    }

    /// <summary>
    /// Overridden to open UIHomePanel; the base ClosePanel is not called.
    /// </summary>
    public override void ClosePanel()
    {
        io.panelManager.ShowPanel("UIHomePanel", null);
    }

    public void HelpButtonCallBack()
    {
        DBManager db = io.dbManager;
        OpinionandHelpPanelParam opinionandHelpPanelParam = new OpinionandHelpPanelParam();
        opinionandHelpPanelParam.HelpId = db.GetText(50022);
        opinionandHelpPanelParam.title = db.GetText(13094);
        io.panelManager.ShowPanel("OpinionandHelpPanel", opinionandHelpPanelParam);
    }

    void CloseFirstRechagePanel(string paneName)
    {
        // Closing FirstRecharge rebuilds the list, since the mark on activity 201 depends on first
        // recharge state.
        if (paneName == "FirstRecharge")
        {
            InitEventList();
        }
    }
}
