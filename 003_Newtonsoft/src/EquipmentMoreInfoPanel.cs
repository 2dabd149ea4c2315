/*
 * Shows a scrollable column of text rows that is passed in as a FromEquipmentParam through the
 * panel's Param. InitUIData takes the list and InitEquipmentMoreInfo clears the table. It then
 * instantiates one AttributesLable row per EquipmentMoreInfoParam, in list order, and the scroll
 * view is reset on a later frame.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One text row and the font size chosen for it by the builder, EquipmentPanel.CountAttLable.
/// </summary>
public class EquipmentMoreInfoParam
{
	public int Fontsize;
	public string Content;
}

public class FromEquipmentParam
{
	/// <summary>
	/// Rows in display order; spacer rows carry an empty Content.
	/// </summary>
	public List<EquipmentMoreInfoParam> lablelist  = new List<EquipmentMoreInfoParam>();
}

/// <summary>
/// 更多信息
/// </summary>
public class EquipmentMoreInfoPanel : BasePanel
{
    public UIScrollView scrollview;
	public UITable Table;
	private UnityEngine.Object lableprefab;
	
	private FromEquipmentParam info;
	
	private TweenScale tween;
	
	public EquipmentMoreInfoPanel()
	{
		
	}
	
	public override void AppInit(string panelName)
    {
        this.panelName = panelName;
		io.panelManager.SetPanelMutexType(this.panelName, "equipment");
		lableprefab = io.LoadPrefab("Prefabs/AttributesLable");
		tween=gameObject.GetComponent<TweenScale>();
    }
    
    public override void InitUIData()
    {
		tween.PlayForward();
		// A non-null Param must be a FromEquipmentParam, since the cast throws otherwise. A null
		// Param leaves info as it was.
		if(this.Param!=null)
		{
			info = (FromEquipmentParam)Param;
		}
		InitEquipmentMoreInfo();
    }
	
	public override void DestroyUIData()
	{
		tween.ResetToBeginning();
		if(Param is FromEquipmentParam)
		{
			info = (FromEquipmentParam)Param;
		}
	}
	
	public void ColsePanel()
	{
		io.panelManager.HidePanel(panelName);
	}
	
	/// <summary>
	/// 基本信息介绍
	/// </summary>
	public void InitEquipmentMoreInfo()
	{
		// Old rows are cleared first so repeated openings do not stack rows.
		ClearAttributeTable(Table);
		
		foreach(EquipmentMoreInfoParam cell in info.lablelist)
		{
			GameObject test = (GameObject)UnityEngine.Object.Instantiate(lableprefab);
			
			Transform ts = test.transform;
			ts.parent = Table.transform;
			ts.localPosition = new Vector3(0,0,0);
			ts.localScale = new Vector3(1,1,1);
			
			test.GetComponent<AttributesLable>().InitLableInfo(cell);
		}
		
		Table.Reposition();
		// The scroll reset waits for a later frame so the repositioned table is in place first.
		Invoke("RepositionScrollView", 0.01f);
	}
	
	private void RepositionScrollView()
    {
        scrollview.ResetPosition();
    }
	
	/// <summary>
    /// 清空table
    /// </summary>
    /// <param name="Table"></param>
    private void ClearAttributeTable(UITable Table)
    {
            // Destroy is deferred, so the index walks every child; DetachChildren then empties the
            // table immediately.
            for (int i = 0; i < Table.transform.childCount; i++)
            {
                 GameObject childObj = Table.transform.GetChild(i).gameObject;
                UnityEngine.Object.Destroy(childObj);
            }
            Table.transform.DetachChildren();
            Table.Reposition();
    }
	
}
