/*
 * Drives a panel that lets the player pick heroes or goods to feed into one hero, previews the
 * experience and stat gains, and sends the feed request. InitUIData reads Param, which is either
 * the hero being upgraded or a selection returned from a picker panel, and fills the slot prefabs
 * for the current mode. Slot changes recompute the experience bar and attribute table from the
 * shared fellowInfo and foreLevel fields. A successful feed reply triggers a refresh of the backup
 * hero list, and the reply to that replaces fellowInfo and clears the selection.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;
using System;

public class HeroUpgradePanel : BasePanel {
	public List<HeroUpgradePrefab> items;
	public List<HeroUpgradeGoodPrefab> goodsItems;
	public AttributeLabelTabel labelTable;
	public UISprite exp;
	public UISprite expPrv;
	public UILabel expProLabel;
	public UISprite bigIcon;

	DBManager db;
	/// <summary>
	/// Heroes chosen as feed material; in hero mode they fill the items slots in order.
	/// </summary>
	List<pb_fellow_info> currentList;
	/// <summary>
	/// Goods chosen as feed material; each entry's num says how many goodsItems slots it occupies.
	/// </summary>
	List<com_pb_goods_info> currentGoods;
	/// <summary>
	/// The hero receiving the experience; every calculation and request below reads it, so it must
	/// be set by a pb_fellow_info Param before any other Param shape arrives.
	/// </summary>
	pb_fellow_info fellowInfo;
	/// <summary>
	/// Predicted level after feeding, written by UpdateGoodsExpProvide and read by CreateAttriute.
	/// </summary>
	int foreLevel;
	HeroUpgradeType upgradeType = HeroUpgradeType.good;
	TweenScale tween;

	/// <summary>
	/// Caches the database and tween; must run before InitUIData, which plays the tween.
	/// </summary>
	public override void AppInit (string panelName)
	{
		this.panelName = panelName;
		db = io.dbManager;
		tween = gameObject.GetComponent<TweenScale>();
	}

	public override void InitUIData ()
	{
		tween.PlayForward();
		// Subscribed here and removed in DestroyUIData, so each opening adds exactly one handler.
		io.networkManager.OnReceiveMessage += ReceiveMessage;
		if(Param!=null){
			if(Param is pb_fellow_info){
				fellowInfo = (pb_fellow_info)Param;
				currentList = new List<pb_fellow_info>();
				currentGoods = new List<com_pb_goods_info>();
				// Together with the call after this block, both the hero slots and the goods slots
				// are filled from the fresh empty lists, so neither view keeps rows from an
				// earlier opening.
				if(upgradeType ==HeroUpgradeType.hero){
			
					UpdateGoodsUpgrade(currentGoods);
				}else{
				
					UpdateUpgradePanel(currentList);
				}
				bigIcon.spriteName = io.dbManager.GetFellowInfo(fellowInfo.type_id).icon;
			}else if(Param is HashSet<int>){
				HashSet<int> list = (HashSet<int>)Param;
				currentList = GetSeletHeroList(list);
			}else if(Param is Dictionary<int,int>){
				Dictionary<int,int> list  =(Dictionary<int,int>) Param;
				List<com_pb_goods_info> goodsList = GetSelectGoodList(list);
				currentGoods =goodsList;
			}
		}

		if(upgradeType == HeroUpgradeType.hero){
		
			UpdateUpgradePanel(currentList);
		}else{
	
			UpdateGoodsUpgrade(currentGoods);
		}
	}

	public override void DestroyUIData ()
	{
		tween.ResetToBeginning();
		io.networkManager.OnReceiveMessage -= ReceiveMessage;
	}

	/// <summary>
	/// Keeps heroes from FilterFellowByTeam whose id is in the set, so the result follows the
	/// backup list's order, not the set's, and ids no longer eligible drop out.
	/// </summary>
	List<pb_fellow_info> GetSeletHeroList(HashSet<int> list){

		List<pb_fellow_info> result = new List<pb_fellow_info>();
		List<pb_fellow_info> infos = FilterFellowByTeam();
		foreach(pb_fellow_info f in infos){
			if(list.Contains(f.id)){
				result.Add(f);
			}
		}
		return result;
	}

	//根据选中的物品列表来形成好友和物品列表
	List<proto.com_pb_goods_info> GetSelectGoodList(Dictionary<int,int> dic){
		
		// Copies color, tid and id from the database record, but takes num from the dictionary
		// value, which is the number of slots that good should occupy.
		List<com_pb_goods_info> result = new List<com_pb_goods_info>();
		foreach(KeyValuePair<int,int> entry in dic){
			com_pb_goods_info temp = db.GetGoodsInfo(entry.Key);
			com_pb_goods_info temp2 = new com_pb_goods_info();
			temp2.color = temp.color;
			temp2.tid = temp.tid;
			temp2.id = temp.id;
			temp2.num = entry.Value;
			result.Add(temp2);
		}
		return result;
	}



	//根据进入界面之前选择的英雄号显示
	void UpdateUpgradePanel(List<pb_fellow_info> list)
	{
		// Fills every slot: the first list.Count slots show heroes and the rest are marked
		// unselected; heroes beyond items.Count are not shown.
		for(int i=0;i<items.Count;i++)
		{
			HeroUpgradePrefab.HeroUpgradePrefabData data ;
			data = new HeroUpgradePrefab.HeroUpgradePrefabData();
			if(list.Count>i)
			{
				FellowInfo temp = db.GetFellowInfo(list[i].type_id);
				data.id = list[i].id;
				data.icon = temp.icon;
				data.color = list[i].color;
				data.star = list[i].star;
				data.name = temp.name;
				data.level = list[i].level;
				data.seleced = true;
				data.expProvide = list[i].exp_provide;
			}
			else
			{
				data.seleced = false;
			}
			data.callBack = CallBack;
			data.clickSelected = ClickSelected;
			items[i].SetData(data);
		}

		exp.fillAmount = (float)fellowInfo.exp/(float)fellowInfo.exp_limit;
		UpdateExpProvide();
		CreateAttriute();


	}

	void UpdateGoodsUpgrade(List<com_pb_goods_info> list){
		// j indexes the goods list and m counts how many slots the current entry has taken.
		// Example with four slots and entries A(num 2), B(num 1): slots 0 and 1 show A, slot 2
		// moves j to B with m reset to 1, slot 3 moves j past the end and is unselected.
		int j = 0;
		int m = 0;
		foreach(HeroUpgradeGoodPrefab t in goodsItems){
			HeroUpgradeGoodPrefab.HeroUpgradeGoodPrefabData data = new HeroUpgradeGoodPrefab.HeroUpgradeGoodPrefabData();
			if(list.Count > j){
				Goods temp = new Goods();
				if(list[j].num > m){

					temp = db.GetGoods(list[j].tid);
					data.selected = true;
					m ++;
				}else{
					
					j++;
					if(list.Count > j){
						temp = db.GetGoods(list[j].tid);
						data.selected = true;
						m =1;
					}else{
						data.selected = false;
					}

				}
				if(data.selected){
					data.id = list[j].id;
					data.name = temp.name;
					data.icon = temp.icon;
					data.color = list[j].color;
				}
			}else{
				data.selected = false;
			}


			data.callback = CallBack;
			data.clickSelected = clickGoodSelected;
			t.SetData(data);
		}


		exp.fillAmount = (float)fellowInfo.exp/(float)fellowInfo.exp_limit;
		UpdateGoodsExpProvide();
		CreateAttriute();
	}

	/// <summary>
	/// Auto-fills the slots: hero mode takes the first eligible heroes, goods mode takes the list
	/// GetGoodsByType returns for those two arguments.
	/// </summary>
	public void ClickInputButton(){

		if(upgradeType == HeroUpgradeType.hero){
			UpdateUpgradePanel(FilterFellowByTeam());
		}else{
			UpdateGoodsUpgrade(db.GetGoodsByType("16","13"));
		}
	}

	/// <summary>
	/// Eligible feed heroes are those in no team, excluding the hero being upgraded.
	/// </summary>
	List<pb_fellow_info> FilterFellowByTeam(){

		List<pb_fellow_info> result = new List<pb_fellow_info>();
		List<pb_fellow_info> infos = io.dbManager.FellowBackupListReply.fellows;
		foreach(pb_fellow_info f in infos){
			if(f.teams.Count == 0 && f.id != fellowInfo.id ){
				result.Add(f);
			}
		}

		return result;
	}
		
	/// <summary>
	/// Gathers the current selection and opens the matching picker panel with it. Goods mode counts
	/// slots per id, so two slots holding the same good become one entry with value 2.
	/// </summary>
	void CallBack()
	{ 
		HashSet<int> container;
		if(upgradeType == HeroUpgradeType.hero){
			container = new HashSet<int>();
			foreach(HeroUpgradePrefab item in items){
				if(item.Data.seleced)
					container.Add(item.Data.id);
			}
			HeroSelectParam temp = new HeroSelectParam();
			temp.state = container;
			temp.id = fellowInfo.id;


			io.panelManager.ShowPanel("HeroSelectItemsPanel",temp);
		}else{
			//物品列表按钮，
			Dictionary<int,int> container2;
			container2 = new Dictionary<int, int>();
			foreach(HeroUpgradeGoodPrefab item in goodsItems){
				if(item.Data.selected){
					if(!container2.ContainsKey(item.Data.id)){
						container2.Add(item.Data.id,1);
					}else{
						container2[item.Data.id]+=1;
					}
				}
			}


			io.panelManager.ShowPanel("HeroSelectGoodsPanel",container2);
		}
	}

	//点击提交按钮的回复函数
	public void ClickUpgradeButton(){

		// feed_type carries the numeric value of the current mode.
		feed_fellow_request request = new feed_fellow_request();
		request.fellow_id = fellowInfo.id;
		request.feed_type = (int)upgradeType;
		// Each selected hero is sent once with num 1.
		if(upgradeType == HeroUpgradeType.hero){
			foreach(HeroUpgradePrefab item in items){
				pb_feed_fellow_data_info temp = new pb_feed_fellow_data_info();
				if(item.Data.seleced){
					temp.id = item.Data.id;
					temp.num = 1;
					request.feeded_infos.Add(temp);
				}
			}
		}else{
			// Selected goods slots are merged by id, so the server gets one entry per good with
			// the slot count as num.
			Dictionary<int,int> container2;
			//此处添加物品id是fellowgoodid
			container2 = new Dictionary<int, int>();
			foreach(HeroUpgradeGoodPrefab item in goodsItems){
				if(item.Data.selected){
					if(!container2.ContainsKey(item.Data.id)){
						container2.Add(item.Data.id,1);
					}else{
						container2[item.Data.id]+=1;
					}
				}
			}
			foreach(KeyValuePair<int,int> item in container2){
				pb_feed_fellow_data_info temp = new pb_feed_fellow_data_info();
				temp.id = item.Key;
				Debug.Log(db.GetGoodsInfo(temp.id));
				temp.num = item.Value;
				request.feeded_infos.Add(temp);
			}

		}

		// Nothing is sent when no slot is selected.
		if(request.feeded_infos.Count>0){
			io.networkManager.Send(Package.fellowFeed,io.protoManager.Serialize(request));
		}
	}

	//升级界面收到回复的响应函数
	void ReceiveMessage(Package type){
		// A feed reply with result 1 only triggers a request for the backup hero list; the panel
		// is updated when that list arrives.
		if(type == Package.fellowFeed && db.FellowFeedReply.result==1){
			io.networkManager.Send(Package.fellowBackupList,null);
		}
		if(type == Package.fellowBackupList){

			// On the list reply, the matching hero shows its attribute change, replaces
			// fellowInfo, and the selection for the current mode is cleared and redrawn.
			foreach(pb_fellow_info info in db.FellowBackupListReply.fellows){
				if(info.id == fellowInfo.id){
					Utils.ShowHeroAbbChange(fellowInfo,info);

					fellowInfo = info;
					if(upgradeType == HeroUpgradeType.hero){
						currentList.Clear();
						UpdateUpgradePanel(currentList);

					}else{
						currentGoods.Clear();
						UpdateGoodsUpgrade(currentGoods);
					}
				}
			}



		}




	}
	//更新经验值显示
	void UpdateExpProvide(){
		//指从框中获取的经验总和
		int expAndProvide = 0;
		// Sums exp_provide of selected hero slots. Example: exp 30, limit 100, selected provide 50
		// gives the label 30(+50)/100 with the bonus in an NGUI color tag, and a preview fill of
		// 0.8.
		foreach(HeroUpgradePrefab  item in items){
			if(item.Data.seleced){
				expAndProvide+=item.Data.expProvide;
			}
		}
		if(expAndProvide>0){
			expProLabel.text=fellowInfo.exp.ToString()+"[5ef51c](+"+expAndProvide.ToString()+")[-]/"+fellowInfo.exp_limit.ToString();
			expPrv.fillAmount =(float)(fellowInfo.exp+expAndProvide)/fellowInfo.exp_limit;
		}
		else
		{
			expProLabel.text=(fellowInfo.exp).ToString()+"/"+fellowInfo.exp_limit.ToString();
			expPrv.fillAmount =0;
		}


	}

	//升级经验页面 显示框 物品
	void UpdateGoodsExpProvide(){
		int expAndProvide = 0;
		// Each selected slot adds the exp_provide that FellowExpItemContainer holds for that
		// good's tid, so two slots of one good count twice.
		foreach(HeroUpgradeGoodPrefab item in goodsItems){
			com_pb_goods_info temp = db.GetGoodsInfo(item.Data.id);
			if(item.Data.selected){
				expAndProvide+=db.FellowExpItemContainer[temp.tid].exp_provide;
			}
		}
		if(expAndProvide>0){
			expProLabel.text=fellowInfo.exp.ToString()+"[5ef51c](+"+expAndProvide.ToString()+")[-]/"+fellowInfo.exp_limit.ToString();
			expPrv.fillAmount =(float)(fellowInfo.exp+expAndProvide)/fellowInfo.exp_limit;
		}
		else
		{
			expProLabel.text=(fellowInfo.exp).ToString()+"/"+fellowInfo.exp_limit.ToString();
			expPrv.fillAmount =0;
		}



		// Predicts the level after feeding from fellowUpExpContainer, which gives the experience
		// needed at each level. Example: level 5, exp 30, table[5]=100, table[6]=150, provide 200:
		// remaining 70, 200>70 so level 6 and remaining 220, 200>220 fails, so the prediction is
		// level 6.
		foreLevel = fellowInfo.level;
		int currentLevelUpExp = io.dbManager.fellowUpExpContainer[foreLevel] - fellowInfo.exp;
		if(expAndProvide >0){
			// The prediction stops at the last level the table holds.
			while(expAndProvide > currentLevelUpExp && io.dbManager.fellowUpExpContainer.ContainsKey(foreLevel +1)){
				foreLevel =foreLevel +1;
				currentLevelUpExp = currentLevelUpExp + io.dbManager.fellowUpExpContainer[foreLevel];
			}
		}else{
			// With nothing selected the preview shows the next level.
			foreLevel = fellowInfo.level+1;
		}

	}

	/// <summary>
	/// Hero slot changes refresh only the experience display; foreLevel and the attribute table
	/// keep their last values.
	/// </summary>
	void ClickSelected(){
		UpdateExpProvide();
	}

	void clickGoodSelected(){
		UpdateGoodsExpProvide();
		CreateAttriute();
	}


	//点击经验界面， 英雄经验、物品经验
	public void ClickPage(string name){
		int i =0;
		Utils.StringToInt(name,out i);
		upgradeType = (HeroUpgradeType)i;



	}

	/// <summary>
	/// levelAdd is the predicted number of level-ups. Each stat adds its own scaled step gain, some
	/// derived bonus from the primary gains (10 HP per endurance gained, half the dexterity gain to
	/// dodge, and so on), and the hero's current value.
	/// </summary>
	void CreateAttriute(){
		int fontSize = 14;
		int fellowLevel = fellowInfo.level;
		int levelAdd = foreLevel - fellowLevel;

		FellowInfo info = db.GetFellowInfo(fellowInfo.type_id);
		int baseStr = GetStepAddValue(levelAdd,info.str_step);

		int str =  baseStr+ fellowInfo.str;
		int baseDex = GetStepAddValue(levelAdd,info.dex_step);
		int dex = baseDex + fellowInfo.dex;
		int baseInt = GetStepAddValue(levelAdd,info.int_step);
		int intel = baseInt + fellowInfo.intel;
		int baseEndue = GetStepAddValue(levelAdd,info.endu_step);
		int endu = baseEndue + fellowInfo.endu;
		int hp = GetStepAddValue(levelAdd,info.hp_step)+baseEndue*10 +fellowInfo.hp;
		int mp = GetStepAddValue(levelAdd,info.mp_step)+fellowInfo.mp;
		int physDef =GetStepAddValue(levelAdd,info.phy_def_step) + baseStr+fellowInfo.phy_def;
		int magDef = GetStepAddValue(levelAdd,info.mag_def_step) +baseInt+ fellowInfo.mag_def;
		int doge = GetStepAddValue(levelAdd,info.dodge_step) +baseDex/2+fellowInfo.dodge;
		int hit = GetStepAddValue(levelAdd,info.hit_step) +baseStr+fellowInfo.hit;
		int crit = GetStepAddValue(levelAdd,info.crit_step) +baseDex+ fellowInfo.crit;
		int ten = GetStepAddValue(levelAdd,info.tenacity_step) +baseEndue/2+ fellowInfo.tenacity;
		int armor = GetStepAddValue(levelAdd,info.armor_step) +fellowInfo.armor;
		// Damage also grows with the career's main attribute gain: half of it for minimum, all of
		// it for maximum.
		int minDamage = GetStepAddValue(levelAdd,info.min_damage_step)+GetMainAttr(info,levelAdd)/2 +fellowInfo.min_damage;
		int maxDamage = GetStepAddValue(levelAdd,info.max_damage_step)+GetMainAttr(info,levelAdd)+ fellowInfo.max_damage;

		// Rows go in pairs, current value then predicted value in green, which the attribute table
		// lays out.
		List<HeroAttribute> temp = new List<HeroAttribute>();
		string lvStr = string.Format("LV{0}",fellowInfo.level);
		temp.Add(addlable(fontSize,lvStr));
		string lvStrUp = string.Format("[00ff00]LV{0}",FillColor(foreLevel));
		temp.Add(addlable(fontSize,lvStrUp));

		string hpStr = string.Format("HP:          {0}",fellowInfo.hp);
		temp.Add(addlable(fontSize,hpStr));
		string hpStrUp = string.Format("[00ff00]HP:          {0}",FillColor(hp));
		temp.Add(addlable(fontSize,hpStrUp));

		string mpStr = string.Format("MP:          {0}",fellowInfo.mp);
		temp.Add(addlable(fontSize,mpStr));
		string mpStrUp = string.Format("[00ff00]MP:          {0}",FillColor(mp));
		temp.Add(addlable(fontSize,mpStrUp));

		string strStr = string.Format(db.GetText(11145),fellowInfo.str);
		temp.Add(addlable(fontSize,strStr));
		string strStrUp = string.Format("[00ff00]"+db.GetText(11145),FillColor(str));
		temp.Add(addlable(fontSize,strStrUp));

		string dexStr = string.Format(db.GetText(11147),fellowInfo.dex);
		temp.Add(addlable(fontSize,dexStr));
		string strDexUp = string.Format("[00ff00]"+db.GetText(11147),FillColor(dex));
		temp.Add(addlable(fontSize,strDexUp));

		string intStr = string.Format(db.GetText(11149),fellowInfo.intel);
		temp.Add(addlable(fontSize,intStr));
		string intStrUp = string.Format("[00ff00]"+db.GetText(11149),FillColor(intel));
		temp.Add(addlable(fontSize,intStrUp));

		string endStr = string.Format(db.GetText(11151),fellowInfo.endu);
		temp.Add(addlable(fontSize,endStr));
		string endStrUp = string.Format("[00ff00]"+db.GetText(11151),Utils.FillColor(endu));
		temp.Add(addlable(fontSize,endStrUp));

		string phyDefStr = string.Format(db.GetText(11146),fellowInfo.phy_def);
		temp.Add(addlable(fontSize,phyDefStr));
		string phyDefStrUp = string.Format("[00ff00]"+db.GetText(11146),FillColor(physDef));
		temp.Add(addlable(fontSize,phyDefStrUp));

		string magDefStr = string.Format(db.GetText(11150),fellowInfo.mag_def);
		temp.Add(addlable(fontSize,magDefStr));
		string magDefStrUp = string.Format("[00ff00]"+db.GetText(11150),FillColor(magDef));
		temp.Add(addlable(fontSize,magDefStrUp));

		string doStr = string.Format(db.GetText(11160),fellowInfo.dodge);
		temp.Add(addlable(fontSize,doStr));
		string doStrUp = string.Format("[00ff00]"+db.GetText(11160),FillColor(doge));
		temp.Add(addlable(fontSize,doStrUp));

		string hitStr = string.Format(db.GetText(11159),fellowInfo.hit);
		temp.Add(addlable(fontSize,hitStr));
		string hitStrUp = string.Format("[00ff00]"+db.GetText(11159),Utils.FillColor(hit));
		temp.Add(addlable(fontSize,hitStrUp));

		string critStr = string.Format(db.GetText(11158),fellowInfo.crit);
		temp.Add(addlable(fontSize,critStr));
		string critStrUp = string.Format("[00ff00]"+db.GetText(11158),FillColor(crit));
		temp.Add(addlable(fontSize,critStrUp));

		string tenStr = string.Format(db.GetText(11161),fellowInfo.tenacity);
		temp.Add(addlable(fontSize,tenStr));
		string tenStrUp = string.Format("[00ff00]"+db.GetText(11161),FillColor(ten));
		temp.Add(addlable(fontSize,tenStrUp));

		string armStr = string.Format(db.GetText(11155),fellowInfo.armor);
		temp.Add(addlable(fontSize,armStr));
		string armStrUp = string.Format("[00ff00]"+db.GetText(11155),FillColor(armor));
		temp.Add(addlable(fontSize,armStrUp));

		string minStr = string.Format(db.GetText(11153),fellowInfo.min_damage);
		temp.Add(addlable(fontSize,minStr));
		string minStrUp = string.Format("[00ff00]"+db.GetText(11153),FillColor(minDamage));
		temp.Add(addlable(fontSize,minStrUp));

		string maxStr = string.Format(db.GetText(11154),fellowInfo.max_damage);
		temp.Add(addlable(fontSize,maxStr));
		string maxStrUp = string.Format("[00ff00]"+db.GetText(11154),Utils.FillColor(maxDamage));
		temp.Add(addlable(fontSize,maxStrUp));

		labelTable.SetAttributeTabel(temp);
	}

	public HeroAttribute addlable(int size,string con){
		HeroAttribute str = new HeroAttribute();
		str.fontSize = size;
		str.text = con;
		return str;
	}

	/// <summary>
	/// Wraps the number in an NGUI green color tag closed by [-].
	/// </summary>
	public static string FillColor(int con){
		string str = con.ToString();
		return "[00ff00]"+str+"[-]";
	}

	int GetStepedValue (int att,int step) {
		FellowStar star = io.dbManager.GetFellowStar(fellowInfo.star);
		FellowColor color = io.dbManager.GetFellowColor(fellowInfo.color);
		float factor = star.factor/1000f + color.factor/1000f;
		int level = fellowInfo.level;
		return Mathf.RoundToInt((att + step*level)*(1+factor));
	}

	/// <summary>
	/// factor = (star.factor + color.factor) / 1000. Example: step 10, levelAdd 2, star factor 150,
	/// color factor 50 gives factor 0.2 and round(10*2*1.2) = 24.
	/// </summary>
	int GetStepAddValue(int levelAdd,int step){
		FellowStar star = io.dbManager.GetFellowStar(fellowInfo.star);
		FellowColor color = io.dbManager.GetFellowColor(fellowInfo.color);
		float factor = star.factor/1000f + color.factor/1000f;
		int level = fellowInfo.level;
		return Mathf.RoundToInt(step*levelAdd*(1+factor));
	}

	/// <summary>
	/// Career 1 uses strength, 2 intelligence, 3 dexterity; any other career adds no main-attribute
	/// damage.
	/// </summary>
	int GetMainAttr(FellowInfo info,int addLevel){
		switch(info.career){
			case 1:
				return GetStepAddValue(addLevel,info.str_step);
			case 2:
				return GetStepAddValue(addLevel,info.int_step);
			case 3:
				return GetStepAddValue(addLevel,info.dex_step);
			default:
				return 0;
		}
	}

	/// <summary>
	/// Opens the help panel with its help id and title taken from the text table.
	/// </summary>
	public void HelpButtonCallBack()
	{
		DBManager db = io.dbManager;
		OpinionandHelpPanelParam _param = new OpinionandHelpPanelParam ();
		_param.HelpId = db.GetText (50016);
		_param.title = db.GetText (13094);
		io.panelManager.ShowPanel ("OpinionandHelpPanel",_param);
	}

}
