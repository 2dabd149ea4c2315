/*
 * Lists bag equipment for the player to pick from; which items appear depends on what opened the
 * panel. An EquipmentPanelRolePrefabParam selects items of its location subtype for the player or
 * a fellow, and a SmeltingPanelParam selects smelting candidates. InitEquListNew then sorts them,
 * wraps each with the id and hands them to the grid populator.
 */
using System.Collections.Generic;
using Component.Event;
using Component.Event.EventArgs;
using Event;
using UI;
using UnityEngine;
using GameCenter;
using EventType = GameCenter.EventType;
using Cross;


public class EquipmentChooseFromRolePanel : BasePanel
{

	#region UIParamete
	public UIGrid EquListGrid;
	public UIScrollView sv;
	#endregion
	List<proto.com_pb_goods_info> equipmentNeedShow;
	private DBManager db;
	private int curCount;
	private Object itemPrefabs;
	/// <summary>
	/// Fellow id from the role param; 0 or less means the player. It is only set for role params
	/// and otherwise keeps its last value.
	/// </summary>
	private int id;
    public NGUIGridPopulator populator;
    private TweenScale tween;

	public EquipmentChooseFromRolePanel()  
	{}
	
	public override void AppInit(string panelName)
	{
		this.panelName = panelName;
		io.panelManager.SetPanelMutexType(this.panelName, "equipmen2");
		io.panelManager.SetPanelUnmanagedResources(this.panelName,true);
		tween = gameObject.GetComponent<TweenScale>();
	}

	public override void InitUIData()
	{
        tween.PlayForward();
        db = io.dbManager;
        // A fresh list each opening. With neither param type it stays empty and the grid is
        // populated with nothing.
        equipmentNeedShow = new List<proto.com_pb_goods_info>();
        if (Param is EquipmentPanelRolePrefabParam)
        {
            EquipmentPanelRolePrefabParam arg = (EquipmentPanelRolePrefabParam)Param;
            id = arg.id;
            GetEquipmentNeedShowBySubType(arg.location);
        }
        if (Param is SmeltingPanelParam)
        {
            GetEquipmentNeedShowBySmelting();
        }
        InitEquListNew();
	}
	
	public override void DestroyUIData()
	{
		tween.ResetToBeginning();
	}
	public void ColsePanel()
	{
		io.panelManager.HidePanel(panelName);
	}
    public void InitEquListNew()
    {
		// Sorted by Utils.CompareGoodsByTopColorScore. For role picks the order is then reversed,
		// while smelting picks keep the comparer's order.
		equipmentNeedShow.Sort(Utils.CompareGoodsByTopColorScore);
		if (Param is SmeltingPanelParam)
        {

        }
        else
        {
            equipmentNeedShow.Reverse();
        }
		List<IDataHolder> listData = new List<IDataHolder>();
        foreach (var item in equipmentNeedShow)
        {
            listData.Add(new EquipChooseInfo()
            {
                info = item, 
                id = this.id                
            });
        }
        populator.Populate(listData);
        sv.ResetPosition();
    }

    #region 逻辑处理
    public void GetEquipmentNeedShowBySubType(string subtype)
    {
        equipmentNeedShow.Clear();
        foreach (var item in db.EquipBag)
        {
            // Items must match the requested subtype. For subtypes 18 and 20, the equipment's
            // career must also equal, as a string, the fellow's career when id is positive, or the
            // player's career otherwise.
            if (subtype == db.GetEquipment(item.tid).subtype)
            {
                if (db.GetEquipment(item.tid).subtype == "18" || db.GetEquipment(item.tid).subtype == "20")
                {
                    if (id > 0)
                    {
                        if (db.GetEquipment(item.tid).career == db.GetFellowInfoById(id).career.ToString())
                        {
                            equipmentNeedShow.Add(item);
                        }
                    }
                    else
                    {
                        if (db.GetEquipment(item.tid).career == db.PlayerInfo.career.ToString())
                        {
                            equipmentNeedShow.Add(item);
                        }
                    }
                }
                else
                {
                    equipmentNeedShow.Add(item);
                }
            }
        }
    }
    /// <summary>
    /// 条件筛选熔炼装备
    /// 没有Artifact，不在熔炼列表中，没有Stones
    /// </summary>
    public void GetEquipmentNeedShowBySmelting()
    {
        equipmentNeedShow.Clear();
        foreach (var item in db.EquipBag)
        {
			// A smelting candidate has no top attributes, no stones, and is not already in
			// db.EquipmengBeSmeltingList.
			if (item.top_attrs.Count == 0 && !db.EquipmengBeSmeltingList.Contains(item) && item.stones.Count == 0)
            {
                equipmentNeedShow.Add(item);
                equipmentNeedShow.Reverse();
            }
        }
    }  
    #endregion
}
