/*
 * Shows a fellow's color-raising screen: current stats, the gain the next color would add, and how
 * many of the required pieces are owned. InitUIData hooks ReceiveMeesage and draws through
 * UpdateUI, or shows a red tip and closes when the color needs no pieces; DestroyUIData removes
 * the hook. ClickRaiseElevation checks the piece count locally before sending the upgrade request.
 * A successful upgrade reply triggers a fellowBackupList request, and the screen is redrawn only
 * when that second reply succeeds.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;

public class HeroRaiseElevationPanel : BasePanel {
		public UISprite currentColor;
		public UISprite nextColor;
		public UISprite DebrisIcon;
		public UISprite currHeadIcon;
		public UISprite nextHeadIcon;
		public UILabel hp;
		public UILabel mp;
		public UILabel minDamage;
		public UILabel maxDamage;
		public UILabel phydef;
		public UILabel magicresistance;
		public UILabel hit;
		public UILabel crit;
		public UILabel dodge;
		public UILabel toughness;
		public UILabel hpAddition;
		public UILabel mpAddition;
		public UILabel minDamageAddition;
		public UILabel maxDamageAddition;
		public UILabel phydefAddition;
		public UILabel magicresistanceAddition;
		public UILabel hitAddition;
		public UILabel critAddition;
		public UILabel dodgeAddition;
		public UILabel toughnessAddition;
		
		public UILabel 	remind;
		public UILabel 	remind2;
		public UISprite expSprite;
		public UILabel expContent;
	public pb_fellow_info parameters;
	
	private FellowInfo fellowInfo;
	private DBManager db;

	private TweenScale tween;
		
		public override void AppInit (string panelName)
		{
			this.panelName = panelName;
			io.panelManager.SetPanelMutexType (this.panelName, "RaiseElevation");
			db = io.dbManager;
			tween = this.gameObject.GetComponent<TweenScale> ();
		}
	
		public override void InitUIData ()
		{
				io.networkManager.OnReceiveMessage += ReceiveMeesage;
		if (Param != null) {
			parameters = Param  as pb_fellow_info;
		}
		// A need_piece_num of 0 marks a color that cannot be raised further; a missing FellowInfo
		// leaves the panel open and undrawn.
		if(parameters != null && db.GetFellowColor(parameters.color).need_piece_num != 0){
			fellowInfo = db.GetFellowInfo(parameters.type_id);
			if(fellowInfo != null){
				UpdateUI();
			}
		}else{
			io.Tips("[ff0000]"+ db.GetText(100094) +"[-]");
			ClosePanel();
		}
				tween.PlayForward ();
		}

		public override void DestroyUIData ()
		{
				io.networkManager.OnReceiveMessage -= ReceiveMeesage;
				tween.ResetToBeginning ();
		}
	private void UpdateUI(){
		// Reloads the fellow by id; closing here also covers a fellow that reached the last color
		// after an upgrade.
		parameters = db.GetFellowInfoById(parameters.id);
		if(db.GetFellowColor(parameters.color).need_piece_num == 0){
			ClosePanel();
			return;
		}
		currHeadIcon.spriteName = db.GetFellowInfo( parameters.type_id).icon;
		nextHeadIcon.spriteName = db.GetFellowInfo(parameters.type_id).icon;
		// Frame sprites are named "color" plus the color value, so the next frame uses the value
		// plus one.
		currentColor.spriteName = "color"+parameters.color;
		nextColor.spriteName = "color"+(parameters.color+1);
		this.hp.text = parameters.hp+"";
		this.mp.text = parameters.mp+"";
		minDamage.text = parameters.min_damage+"";
		maxDamage.text = parameters.max_damage+"";
		this.phydef.text = parameters.phy_def+"";
		magicresistance.text = parameters.mag_def+"";
		this.hit.text = parameters.hit+"";
		this.crit.text = parameters.crit+"";
		this.dodge.text = parameters.dodge+"";
		toughness.text = parameters.tenacity+"";
		FellowColor color1 = db.GetFellowColor (parameters.color);
		FellowColor color2 = db.GetFellowColor (parameters.color + 1);
		// multiple is the factor step to the next color on a thousandths scale; e.g. factors 1000
		// and 1300 give 300, so a grown hp of 500 adds 150 before the endurance share.
		int multiple = color2.factor - color1.factor;
		int level = parameters.level - 1;
		float str = (fellowInfo.str + fellowInfo.str_step * level) * multiple * 0.001f ;
		float endu = (fellowInfo.endu + fellowInfo.endu_step * level) * multiple * 0.001f;
		float dex = (fellowInfo.dex + fellowInfo.dex_step * level) * multiple * 0.001f;
		float intell = (fellowInfo.intell + fellowInfo.int_step * level) * multiple * 0.001f;
		float hp = fellowInfo.hp + fellowInfo.hp_step * level;
		float mp = fellowInfo.mp + fellowInfo.mp_step * level;
		float minattack = fellowInfo.min_damage + fellowInfo.min_damage_step * level;
		float maxattack = fellowInfo.max_damage + fellowInfo.max_damage_step * level;
		float extraMinAttack = 0;
		float extraMaxAttack = 0;
		if (parameters.career == 1) {
			extraMinAttack = str * 0.5f;
			extraMaxAttack = str;
		} else if (parameters.career == 2) {
			extraMinAttack = intell * 0.5f;
			extraMaxAttack = intell;
		} else {
			extraMinAttack = dex * 0.5f;
			extraMaxAttack = dex;
		}
		float phydef = fellowInfo.phy_def + fellowInfo.phy_def_step * level;
		// The gains below use the same formulas as the star screen: grown value times multiple /
		// 1000 plus an attribute share chosen per stat and, for attack, per career.
		float spidef = fellowInfo.mag_def + fellowInfo.mag_def_step * level;
		float hit = fellowInfo.hit + fellowInfo.hit_step * level;
		float crit = fellowInfo.crit + fellowInfo.crit_step * level;
		float dodge = fellowInfo.dodge + fellowInfo.dodge_step * level;
		float tenacity = fellowInfo.tenacity + fellowInfo.tenacity_step * level;
		hpAddition.text = "(+"+ Mathf.RoundToInt(multiple * hp * 0.001f + endu * 10) +")";
		mpAddition.text = "(+"+ Mathf.RoundToInt(multiple * mp * 0.001f) +")";
		minDamageAddition.text = "(+"+ Mathf.RoundToInt(multiple * minattack * 0.001f + extraMinAttack) +")";
		maxDamageAddition.text = "(+"+ Mathf.RoundToInt(multiple * maxattack * 0.001f + extraMaxAttack) +")";
		phydefAddition.text = "(+"+ Mathf.RoundToInt(multiple * phydef * 0.001f + str) +")";
		magicresistanceAddition.text = "(+"+ Mathf.RoundToInt(multiple * spidef * 0.001f + intell) +")";
		hitAddition.text = "(+"+ Mathf.RoundToInt(multiple * hit * 0.001f + str) +")";
		critAddition.text = "(+"+ Mathf.RoundToInt(multiple * crit * 0.001f + dex) +")";
		dodgeAddition.text = "(+"+ Mathf.RoundToInt(multiple * dodge * 0.001f + dex * 0.5f) +")";
		toughnessAddition.text = "(+"+ Mathf.RoundToInt(multiple * tenacity * 0.001f + endu * 0.5f) +")";
		remind.text = db.GetText (100092);
		remind2.text = db.GetText (100093);
		// The piece icon sprite is named after the piece id.
		DebrisIcon.spriteName = db.GetFellowInfo(parameters.type_id).need_piece_id+"";
		int totoal = db.GetFellowColor(parameters.color).need_piece_num;
		int count = 0;
		// Owned pieces are summed across all stacks of the required piece.
		List<com_pb_goods_info> list = db.GetGoodsInfoListByTid(db.GetFellowInfo(parameters.type_id).need_piece_id);
		if(list.Count > 0){
			// Every stack of the same piece is counted.
			foreach(com_pb_goods_info goods in list){
				count += goods.num;
			}
		}
		// totoal cannot be 0 here because of the early return above; count may exceed it when more
		// pieces are owned than needed.
		expSprite.fillAmount = count * 1.0f/totoal;
		expContent.text = count+"/"+totoal;
	}

	private void ReceiveMeesage(Package packageid){
		if(packageid == Package.fellowColor ){
			if(db.FellowColorReply.result == 1){
				// The screen is not redrawn yet; the backup list is requested and UpdateUI runs
				// when that reply arrives.
				io.networkManager.Send(Package.fellowBackupList,null);
				if(db.FellowColorReply.is_upgrade == 1){
					// The success panel gets parameters as they were before the refresh.
					io.panelManager.ShowPanel("HeroSynthesisSuccessPanel",parameters);
				}
			}
		}
		if(packageid == Package.fellowBackupList){
			if(db.FellowBackupListReply.result == 1){
				UpdateUI();
			}
		}
	}
	/// <summary>
	/// Recounts owned pieces across all stacks and stops with a red tip if fewer than needed;
	/// otherwise sends the upgrade request for this fellow id.
	/// </summary>
	public void ClickRaiseElevation(){
		int totoal = db.GetFellowColor(parameters.color).need_piece_num;
		int count = 0;
		List<com_pb_goods_info> list = db.GetGoodsInfoListByTid(db.GetFellowInfo(parameters.type_id).need_piece_id);
		if(list.Count > 0){
			foreach(com_pb_goods_info goods in list){
				count += goods.num;
			}
		}
		if(count < totoal){
			io.Tips("[ff0000]"+db.GetText(200078)+"[-]");
			return;
		}
		upgrade_fellow_request data = new upgrade_fellow_request();
		data.fellow_id = parameters.id;
		io.networkManager.Send(Package.fellowColor,io.protoManager.Serialize(data));
	}
	public void HelpButtonCallBack(){
		DBManager dic = io.dbManager;
		OpinionandHelpPanelParam p = new OpinionandHelpPanelParam();
		p.HelpId = dic.GetText(50023);
		p.title = dic.GetText(13094);
		io.panelManager.ShowPanel("OpinionandHelpPanel",p);
	}
}
