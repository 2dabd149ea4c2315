/*
 * Lists the goods returned by db.GetGoodsByType("11", null) as pooled GemsPrefab items. When an
 * item is clicked, it opens GemUpgradePanel for that goods and closes itself. Items are reused
 * across opens: ClearData hides them and resets curCount, and AddITem clones the prefab only when
 * the pool runs out. The click callback receives a bag id and looks the entry up again in a fresh
 * type query.
 */
using System;
using System.Collections.Generic;
using proto;
using UnityEngine;

public class GemsSelectPanel :  BasePanel
{
    public UITable table;
    public UILabel label;

    private DBManager db;
    private GameObject gobj;
    private List<GemsPrefab> gemsList;
    private int curCount;

    private GemsSetMessage msg;

    public override void AppInit(string panelName)
    {
        this.panelName = panelName;
        db = io.dbManager;
        gobj = Resources.Load("Prefabs/GemsSelectPrefab") as GameObject;
        gemsList = new List<GemsPrefab>();
        msg = new GemsSetMessage();
    }

    public override void InitUIData()
    {
        if (Param != null)
        {
            msg = (GemsSetMessage) Param;
        }

        InitScreenPanel();
    }

    public override void DestroyUIData()
    {
    }

    private void InitScreenPanel()
    {
        ClearData();

        List<com_pb_goods_info> list = db.GetGoodsByType("11", null);

        foreach (com_pb_goods_info tempInfo in list)
        {
            AddITem(tempInfo);
        }
    } 
    

    private void AddITem(com_pb_goods_info info)
    {
        // Without the loaded prefab no item is added.
        if (gobj == null)
        {
            return;
        }
        
        // For example, with three pooled items a fourth gem clones one new instance under table.
        if (curCount >= gemsList.Count)
        {
            GameObject obj = Instantiate(gobj) as GameObject;

            obj.transform.parent = table.transform;

            obj.transform.localPosition = Vector3.zero;
            obj.transform.localScale = Vector3.one;

            GemsPrefab gem = obj.GetComponent<GemsPrefab>();

            gemsList.Add(gem);
        }
        GemsPrefab.GemsPrefabData data = new GemsPrefab.GemsPrefabData();

        Goods good = db.GetGoods(info.tid);

        data.iconName = good.icon;
        data.name = good.name;
        data.color = info.color;
        data.count = info.num;
        data.id = info.id;
        // Each item reports its bag id back through ClickCallBack.
        data.Callback = ClickCallBack;

        gemsList[curCount].SetData(data);

        gemsList[curCount].gameObject.SetActive(true);
        curCount++;
    }

    private void ClearData()
    {
        foreach (GemsPrefab gems in gemsList)
        {
            gems.gameObject.SetActive(false);
        }

        curCount = 0;
    }

    private void ClickCallBack(int id)
    {
        // Because the list is queried again, an id no longer returned opens nothing and the panel
        // stays open.
        List<com_pb_goods_info> list = db.GetGoodsByType("11", null);

        foreach (com_pb_goods_info info in list)
        {
            if (id == info.id)
            {
                io.panelManager.ShowPanel("GemUpgradePanel", info);
                ClosePanel();
                break;
            }
        }
    }
}
