/*
 * Lists owned goods returned by GetGoodsByType, giving each item the toggleState dictionary passed
 * in as Param, and on confirm hands that dictionary to HeroUpgradePanel and closes. Items report
 * changes through CallBack, which invalidates and refreshes the grid.
 */
using UnityEngine;
using proto;
using System.Collections.Generic;

public class HeroSelectGoodsPanel : BasePanel {

	public NGUIGridPopulator populator;
	/// <summary>
	/// The same dictionary instance goes to every list item and then on to HeroUpgradePanel.
	/// </summary>
	public Dictionary<int,int> toggleState;
	
	private DBManager db;
	private TweenScale tween;
	public override void AppInit(string panelName)
	{
		this.panelName = panelName;
		db = io.dbManager; 
		tween = this.gameObject.GetComponent<TweenScale>();
	}
	

	public override void InitUIData()
	{
		tween.PlayForward ();
		if(Param != null){
			// Without a Param the previous dictionary is kept.
			toggleState = (Dictionary<int,int>)Param;
		}
		SetData();
	}

	public override void DestroyUIData()
	{
		tween.ResetToBeginning ();
	}

	 public void SetData(){
		List<IDataHolder> list = new List<IDataHolder>();
    	List<com_pb_goods_info> goodslist = db.GetGoodsByType("16","13");
    	for(int i = 0; i < goodslist.Count; i++){
    		Goods info = db.GetGoods(goodslist[i].tid);
    		list.Add(new HeroSelectGoodsInfo{id = goodslist[i].id,icon=info.icon,name=info.name,color = goodslist[i].color,num = goodslist[i].num,toggleState=toggleState,callback = CallBack});
    	}
    	populator.Populate(list);
    }

	private void CallBack(){
			populator.Panel.Invalidate(false);
			populator.Refresh();
	}

	public void ClickInputButton()
	{
			io.panelManager.ShowPanel("HeroUpgradePanel", toggleState );
			ClosePanel();
	}

	public void HelpButtonCallBack(){
		DBManager dic = io.dbManager;
		OpinionandHelpPanelParam p = new OpinionandHelpPanelParam();
		p.HelpId = dic.GetText(50016);
		p.title = dic.GetText(13094);
		io.panelManager.ShowPanel("OpinionandHelpPanel",p);
	}
}

public class HeroSelectParam{
	public HashSet<int> state;
	public int id;
}
