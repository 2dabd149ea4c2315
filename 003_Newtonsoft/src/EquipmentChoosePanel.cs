/*
 * Lists candidate equipment for one selected item and shows that item's details beside the list.
 * InitUIData picks a filter by the runtime type of Param: inheritance, devour, role slot or
 * fusion. The chosen branch sets the shared field info and fills equipmentNeedShow from DBManager
 * collections. InitEquipmentChoose then draws the selected item's icon, level, strengthening,
 * artifact effect, gem slots and attribute rows. InitEquList rebuilds the grid with one
 * Equipmentprefabs row per candidate, or a single placeholder row when there are none.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using proto;


/// <summary>
/// 装备选择面板
/// </summary>
public class EquipmentChoosePanel : BasePanel
{
	public UISprite EquColorBack;
	public UISprite EquIcon;
	public UILabel EquLv;
	public UILabel EquStren;
	
	public GameObject eff;
	public GameObject eff2;
	public GameObject eff3;
	
	public UILabel  Pos;
	public UIGrid EquListGrid;
	public UIScrollView ScrollView;
	public UITable EquAtttable;
	public UIScrollView sv;
	public UISprite[] gemGroove;
	
	
	private UnityEngine.Object EquipmengPrefab;
	
	
	/// <summary>
	/// Candidates for the grid, recreated on each opening, filled by the Get* method that matches
	/// Param, then sorted in InitEquList.
	/// </summary>
	private List<com_pb_goods_info> equipmentNeedShow;

	/// <summary>
	/// The item candidates are compared against; every filter reads its tid or top_attrs, so it is
	/// set before the matching Get* call runs.
	/// </summary>
	private com_pb_goods_info info;
	/// <summary>
	/// Fellow id from a role-slot Param, set only on that path; a value of 0 or less means the
	/// player's own slot. It is handed to every row and drives the career check in
	/// GetEquipmentfromrole.
	/// </summary>
	private int id;
	private DBManager db;
	
	private TweenScale tween;

	public EquipmentChoosePanel()
	{
	}

	public override void AppInit(string panelName)
    {
        this.panelName = panelName;
        io.panelManager.SetPanelMutexType(this.panelName, "equipmen2");
        EquipmengPrefab = io.LoadPrefab("Prefabs/Equipmentprefabs");
		// Cached once here; InitUIData plays it forward on each opening and DestroyUIData rewinds
		// it so the next opening animates again.
		tween=gameObject.GetComponent<TweenScale>();
    }
    
	public override void InitUIData()
	{
		tween.PlayForward();
		
		db = io.dbManager;
		equipmentNeedShow = new List<com_pb_goods_info>();
		equipmentNeedShow.Clear();
		// The Param branches are separate ifs. When none matches, the list stays empty and info
		// keeps the value from the previous opening (null on the first), which InitEquipmentChoose
		// checks for.
		if(Param is ParamArtifactInheritance)
		{
			ParamArtifactInheritance _param =(ParamArtifactInheritance)Param;
			info =_param.info;
			GetEquipmentNeedShowBySubType();
		}
		if(Param is ParamsArtifactDevour)
		{
			info = db.AquipmentDetails;
			GetEquipmentNeedShowAboutArtifactDevour();
		}
		if(this.Param is EquipmentPanelRolePrefabParam)
		{
			EquipmentPanelRolePrefabParam param = (EquipmentPanelRolePrefabParam)Param;
			id = param.id;
			info = db.GetGoodsInfo(param.equip_id);
			GetEquipmentfromrole();
		}
		
		if(Param is EquipmentArtifactFusionAParam)
		{
			EquipmentArtifactFusionAParam param = Param as EquipmentArtifactFusionAParam;
			info = param.info;	
			GetEquipmentNeedShowAboutArtifactFusion();
		}
		
		// The detail view reads info and the grid reads equipmentNeedShow, both of which are set
		// by the branches above.
		InitEquipmentChoose();
		InitEquList();
		
	}
	
	public override void DestroyUIData()
	{
		tween.ResetToBeginning();
	}
	
	public void ColsePanel()
	{
		io.panelManager.HidePanel(panelName);	
	}
	
	/// <summary>
	/// Inits the equ list.
	/// </summary>
	public void InitEquList()
	{
		// Destroy is deferred to the end of the frame, so childCount does not shrink inside this
		// loop and every old row gets marked.
		for (int i = 0; i < EquListGrid.transform.childCount; i++)
        {
            GameObject childObj = EquListGrid.transform.GetChild(i).gameObject;
            UnityEngine.Object.Destroy(childObj);
        }
		// Detaching removes the doomed rows from the grid at once, so the Reposition below only
		// lays out the rows added now.
		EquListGrid.transform.DetachChildren();
		
		// Reverse flips the comparer's ascending order, so the grid shows the items the comparer
		// ranks highest first.
		equipmentNeedShow.Sort(Utils.CompareGoodsByTopColorScore);
		equipmentNeedShow.Reverse();
		
		foreach (com_pb_goods_info goods in equipmentNeedShow)
		{
			GameObject row = (GameObject)UnityEngine.Object.Instantiate(EquipmengPrefab);
			
			row.transform.parent = EquListGrid.transform;
			row.transform.localPosition = new Vector3(0, 0, 0);
			row.transform.localScale = new Vector3(1,1,1);
			
			Equipmentprefabs eq = row.GetComponent<Equipmentprefabs>();

			eq.InitEquAtttableList(goods,id);

		}
		
		// With no candidates, one placeholder row is added so the grid is not blank.
		if(equipmentNeedShow.Count==0)
		{
		
			GameObject row = (GameObject)UnityEngine.Object.Instantiate(io.LoadPrefab("Prefabs/HaveNoEquipmentPrefab"));
			
			row.transform.parent = EquListGrid.transform;
			row.transform.localPosition = new Vector3(0, 0, 0);
			row.transform.localScale = new Vector3(1,1,1);
		}

		EquListGrid.Reposition();	
		// The scroll view is reset on a later frame rather than now, after the grid has laid out
		// its new rows.
		Invoke("RepositionScrollView", 0.01f);
	}
	
	void RepositionScrollView()
    {
        ScrollView.ResetPosition();
    }
	
	/// <summary>
    /// 通过关联宠物得到装备列表
    /// </summary>
	public void GetEquipmentfromrole()
	{
		EquipmentPanelRolePrefabParam param = (EquipmentPanelRolePrefabParam)Param;
		// The loop variable shadows the field, so info here is each bag item and this.info is the
		// selected one; only same-subtype items pass.
		foreach (com_pb_goods_info info in db.EquipBag)
		{
			if(db.GetEquipment(info.tid).subtype == db.GetEquipment(this.info.tid).subtype)
			{
				// Subtypes "18" and "20" also require a career match. Items of any other subtype
				// are added with no career check.
				if(db.GetEquipment(info.tid).subtype=="18"||db.GetEquipment(info.tid).subtype=="20")
				{
					// A positive id compares against that fellow's career. Otherwise the player's
					// career is used, e.g. id 0 with player career 2 keeps only items whose career
					// string is "2".
					if(id>0)
					{
						if(db.GetEquipment(info.tid).career == db.GetFellowInfoById(id).career.ToString())
						{
							equipmentNeedShow.Add(info);
						}
					}
					else
					{
						if(db.GetEquipment(info.tid).career == db.PlayerInfo.career.ToString())
						{
							equipmentNeedShow.Add(info);
						}
					}
				}
				else
				{
					equipmentNeedShow.Add(info);
				}
			}
		}
		
	}
	
	/// <summary>
	/// Gets the equipment need show by sub type.
	/// </summary>
	public void GetEquipmentNeedShowBySubType()
	{
		equipmentNeedShow.Clear();	
		// Gathers same-subtype items that have no top attributes from three places: the bag, the
		// worn list db.Equip, and the equips of each backup fellow.
		foreach (com_pb_goods_info goods in db.EquipBag)
		{
			if(db.GetEquipment(info.tid).subtype==db.GetEquipment(goods.tid).subtype&&goods.top_attrs.Count==0)
			{
				equipmentNeedShow.Add(goods);
			}
		}
		foreach (com_pb_goods_info goods in db.Equip)
		{
			if(db.GetEquipment(info.tid).subtype==db.GetEquipment(goods.tid).subtype&&goods.top_attrs.Count==0)
			{
				equipmentNeedShow.Add(goods);
			}
		}
		foreach(pb_fellow_info fellow in db.FellowBackupListReply.fellows)
		{
			if(fellow.equips.Count!=0)
			{
				foreach(com_pb_goods_info goods in fellow.equips)
				{
					if(db.GetEquipment(info.tid).subtype == db.GetEquipment(goods.tid).subtype&&goods.top_attrs.Count==0)
					{
						equipmentNeedShow.Add(goods);
					}
				}

			}
		}
	}
	
	/// <summary>
	/// Gets the equipment need show about artifact devour.
	/// </summary>
	public void GetEquipmentNeedShowAboutArtifactDevour()
	{
		// Reads the first top attribute unconditionally, so the selected item needs at least one
		// top attribute or the indexer throws.
		int artifact_type = db.GetArtifact(info.top_attrs[0].top_attr_id).type;
		foreach (com_pb_goods_info goods in db.EquipBag)
		{
			// Items already present in EquipmentDetailsList are never offered.
			if(!db.EquipmentDetailsList.Contains(goods)) 
			{
				// With one top attribute on the selected item, a candidate needs exactly one of
				// the same artifact type. For example, a type-1 selection keeps a bag item whose
				// single attribute is type 1 and skips one of type 2. The selected item itself is
				// excluded by id.
				if(info.top_attrs.Count == 1 && goods.top_attrs.Count == 1 && goods.id != info.id 
					&& db.GetArtifact(goods.top_attrs[0].top_attr_id).type == artifact_type ) 
				{
					equipmentNeedShow.Add(goods);
				}
				// With two top attributes, any other bag item with at least one top attribute
				// qualifies, whatever its type.
				if(info.top_attrs.Count == 2 && goods.top_attrs.Count > 0 && goods.id != info.id)
				{
					equipmentNeedShow.Add(goods);
				}
			}
		}
	}
	
	/// <summary>
	/// Gets the equipment need show about artifact fusion.
	/// </summary>
	public void GetEquipmentNeedShowAboutArtifactFusion()
	{
		foreach(com_pb_goods_info goods in db.EquipBag)
		{
			// Candidates are bag items with exactly one top attribute, of the same subtype as the
			// selected item, and not the selected item itself.
			if(goods.top_attrs.Count == 1 && db.GetEquipment(goods.tid).subtype == db.GetEquipment(info.tid).subtype 
				&& goods.id != info.id)
			{
				int com_type = db.GetArtifact(goods.top_attrs[0].top_attr_id).type;
				int type = db.GetArtifact(info.top_attrs[0].top_attr_id).type;
				// Only a differing artifact type is kept, e.g. selected type 1 with candidate type
				// 2 is listed, while candidate type 1 is not.
				if(com_type!=type)
				{
					equipmentNeedShow.Add(goods);
				}
			}
		}
	}

	/// <summary>
	/// Inits the equipment choose.
	/// </summary>
	public void InitEquipmentChoose()
	{
		// Without a selected item the detail side is left as it was.
		if(info == null)
			return;
		
		// All three effect markers are cleared first so that at most one is switched back on
		// below.
		eff.SetActive(false);
		eff2.SetActive(false);
		eff3.SetActive(false);
		
		EquColorBack.spriteName = "color"+info.color;
		EquIcon.spriteName = db.GetEquipment(info.tid).icon;
		EquLv.text = "Lv"+db.GetEquipment(info.tid).level.ToString();
		// Strengthening shows as "+n" only when above zero, e.g. stren 3 gives "+3"; zero gives an
		// empty label.
		if(info.stren>0)
		{
			EquStren.text = "+"+info.stren.ToString();
		}
		else
		{
			EquStren.text = string.Empty;
		}

		int pos = 0;
		// pos starts at 0 and is set from the subtype string, and the resulting number is used
		// directly as a text-table id for the slot name.
		Utils.StringToInt(db.GetEquipment(info.tid).subtype,out pos);
		Pos.text = db.GetText(pos);

		
		// One top attribute shows eff2 if its artifact type is 1 and eff for any other type. Two
		// or more top attributes show eff3.
		if(info.top_attrs.Count>0)
		{
			if(info.top_attrs.Count==1)
			{
				if( db.GetArtifact(info.top_attrs[0].top_attr_id).type ==1)
				{
					eff2.SetActive(true);
				}
				else
				{
					eff.SetActive(true);
				}
			}
			else
			{
				eff3.SetActive(true);
			}
		}
		
		// The first info.holes grooves are shown with the empty-socket sprite and the rest are
		// hidden, e.g. holes 2 shows grooves 0 and 1.
		for(int i=0 ; i<gemGroove.Length;i++)
		{
			if(info.holes>i)
			{
				gemGroove[i].spriteName="icon_28";
				gemGroove[i].gameObject.SetActive(true);
			}
			else
			{
				gemGroove[i].gameObject.SetActive(false);
			}
		}
		for(int i = 0;i<info.stones.Count;i++)
		{
			BaseStone stone = io.dbManager.GetStone(info.stones[i].stone_tid);
			// Stone holes are 1-based, so a stone in hole 2 replaces the sprite of gemGroove[1]
			// with its subtype's icon.
			gemGroove[info.stones[i].hole-1].spriteName= io.dbManager.GetStoneIcon(stone.subtype);
		}
		
		
		InitequipmentAttribute();
	}
	
	/// <summary>
	/// Inits the equipmentAttribute.
	/// </summary>
	public void InitequipmentAttribute()
	{	
		int Count =0;
		
		UnityEngine.Object path = io.LoadPrefab("Prefabs/EquAttributes2"); 
		ClearAttributeTable(EquAtttable);
		// Pairs of label style and text built from the selected item; each pair becomes one row in
		// the table.
		List<KeyValuePair<AttrLabelType,string>> list = Utils.EquipmentAttributeMosaic(info);
		foreach(KeyValuePair<AttrLabelType,string> de in list)
		{
			GameObject test = (GameObject)UnityEngine.Object.Instantiate(path);
			BackPackEquAttributeLable BP = test.GetComponent<BackPackEquAttributeLable>();
			
			Transform ts = test.transform;
			ts.parent = EquAtttable.transform;
			ts.localPosition = new Vector3(0,0,0);
			ts.localScale = new Vector3(1,1,1);	
			test.GetComponent<BackPackEquAttributeLable>().att.text = de.Value;
			// The AttrLabelType key doubles as the font size through its numeric value.
			test.GetComponent<BackPackEquAttributeLable>().att.fontSize = (int)de.Key;
			Count += 1;
		}
		EquAtttable.Reposition();
		// The attribute rows scroll in sv, separate from the candidate list's ScrollView.
		sv.ResetPosition();
	}

	/// <summary>
    /// 清空table
    /// </summary>
    /// <param name="Table"></param>
    public void ClearAttributeTable(UITable Table)
    {
            // Same deferred-Destroy-then-detach pattern as InitEquList, so the table is empty
            // before new rows are added.
            for (int i = 0; i < Table.transform.childCount; i++)
            {
                 GameObject childObj = Table.transform.GetChild(i).gameObject;
                UnityEngine.Object.Destroy(childObj);
            }
            Table.transform.DetachChildren();
            Table.Reposition();
    }
    
}
